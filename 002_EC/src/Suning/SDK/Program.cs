/*
 * Console utility that pulls category, parameter, template and courier data from an e-commerce
 * open API through ISuningClient into a local database through ECDBHelper, and turns stored
 * category data into tab-separated text, XML or generated C# source. Main only runs suningCat; the
 * other static methods are separate entry points that must be called from Main by hand. The jd*
 * readers (geneCode, read, read2) share one pattern: set ECDBHelper's static DBName and DB, load
 * every category, attribute and value with SelectWhere("1=1"), then join them in memory on cId and
 * aid. The API methods fill a request object, pass it to client.Execute, and then print the JSON,
 * write it to a stream or insert the returned models, creating tables first when missing. Every
 * file this class opens itself is appended to, so a rerun adds to existing output instead of
 * replacing it.
 */
using EC.SDK;
using EC.SDK.JingDong;
using EC.SDK.Suning;
using Newtonsoft.Json;
using teltero;
using teltero.BizRequest;
using teltero.BizRequest.CustomItemRequest;
using teltero.BizRequest.CustomSaleRequest;
using teltero.BizRequest.CustomTransactionRequest;
using teltero.BizResponse;
using teltero.BizResponse.CustomItemResponse;
using teltero.BizResponse.CustomSaleResponse;
using teltero.BizResponse.CustomTransactionResponse;
using teltero.Logger;
using teltero.Models.CustomItemModel;
using teltero.Models.CustomSaleModel;
using teltero.Models.CustomTransactionModel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Suning.SDK
{
    public class Program
    {
        static void Main(string[] args)
        {
            // Only suningCat runs; switch the call here to run one of the other routines.
            suningCat();
            Console.WriteLine("over");
            // Waits for Enter so the console window stays open after "over" is printed.
            Console.ReadLine();
        }
        /// <summary>
        /// Writes one line per category: the category code, then all of its parCodes sorted
        /// descending, separated by tabs. For category R1 with parCodes A, C and B the line is
        /// "R1\tC\tB\tA". It uses whatever ECDBHelper connection is current, because it does not
        /// set DBName or DB itself.
        /// </summary>
        static void suningCat()
        {
            var prop = new suningCategoryProperty();
            var ps = prop.SelectWhere("1=1");
            // Grouping on categoryCode gathers every stored property of one category onto a single
            // output line.
            foreach (var pp in ps.GroupBy(p => p.categoryCode))
            {
                File.AppendAllText("d:\\suinig.txt",string.Format( "{0}\t{1}\r\n",pp.Key, string.Join("\t", pp.Select(p => p.parCode).OrderByDescending(p=>p).Select(p => p).ToList())),Encoding. UTF8);
            }
        }
        /// <summary>
        /// Writes the source of a partial class JingDongConvert to d:\jdcode.cs. Its static
        /// constructor loads all categories, attributes and values from jd.db. It also gets one
        /// ConvertTo method per category, taking an ELRANOGoods and holding a switch over that
        /// category's attribute ids. Each case body only looks up the attribute's values, and every
        /// generated method returns null.
        /// </summary>
        static void geneCode()
        {
            // DBName and DB are static, so they must be set before the SelectWhere calls below;
            // the models query whichever database is set at that time.
            ECDBHelper.DBName = "jd.db";
            ECDBHelper.DB = @"d:\jd.db;Version=3;";
            var attr = new jdAttribute();
            var attrv = new jdAttributeValue();
            var cat = new jdCategory();
            var cats = cat.SelectWhere("1=1");
            var atts = attr.SelectWhere("1=1");
            var vs = attrv.SelectWhere("1=1");
            var code = new StringBuilder();

            code.AppendLine("public partial class JingDongConvert {  ");
            code.AppendLine(" static List<jdCategory> cats;");
            code.AppendLine(" static List<jdAttribute>  atts ;");
            code.AppendLine(" static List<jdAttributeValue>  vs ;");
            code.AppendLine(" static  JingDongConvert(){  ");
            code.AppendLine("ECDBHelper.DBName = \"jd.db\";");
            // The four backslashes in this literal become two in the generated text, which the
            // generated code in turn reads as the single-backslash path d:\jd.db.
            code.AppendLine("ECDBHelper.DB = \"d:\\\\jd.db;Version=3;\";");
            code.AppendLine("jdAttribute attr = new jdAttribute();");
            code.AppendLine("jdAttributeValue attrv = new jdAttributeValue();");
            code.AppendLine("jdCategory cat = new jdCategory();");
            code.AppendLine(" cats = cat.SelectWhere(\"1=1\");");
            code.AppendLine(" atts = attr.SelectWhere(\"1=1\");");
            code.AppendLine(" vs = attrv.SelectWhere(\"1=1\");");
            code.AppendLine(" }//构造函数");
            foreach (var c in cats)
            {
                // Only '/' is replaced in the method name, so any other character in cname that C#
                // does not allow in an identifier goes into the output unchanged.
                code.AppendLine("public static List<string> ConvertTo"+c.cname.Replace('/','_')+ "(ELRANOGoods goods){");
                code.AppendLine(string.Format("//{0} {1}",c.cname,c.cId));
                code.AppendLine("//@s.cname @s.cId");
                // The generated loop tests cid against this category's id as a quoted string
                // literal, so each generated method walks only its own attributes.
                code.AppendLine("  foreach(var ss in atts.Where(p => p.cid == \"" + c.cId+ "\" )) {");
                code.AppendLine("  switch(ss.aid){\r\n default:break;");
                // Emits one case label per attribute of this category, keyed by the attribute's
                // aid and preceded by its name as a comment.
                foreach (var v in atts.Where(p => p.cid == c.cId))
                {
                    code.AppendLine("//"+v.name+ "\r\n case \"" + v.aid + "\"://当前的属性值\r\n { \r\n var avs=vs.Where(p=>p.aid==ss.aid).ToList();\r\n}\r\nbreak;");
                }
                code.AppendLine("}\r\n}\r\n return null;\r\n");
                code.AppendLine("}//方法结束");
            }
            code.AppendLine("}");
            File.AppendAllText("d:\\jdcode.cs", code.ToString());
        }
        /// <summary>
        /// Writes the source of a static class JDCate to d:\jd.cs. It holds one nested static class
        /// per category with cid and level fields, one per attribute inside it (named name_aid,
        /// with aid and inputType), and a nested prov class listing each value's vid as an int
        /// constant.
        /// </summary>
        public static void read2()
        {
            ECDBHelper.DBName = "jd.db";
            ECDBHelper.DB = @"d:\jd.db;Version=3;";
            var attr = new jdAttribute();
            var attrv = new jdAttributeValue();
            var cat = new jdCategory();
            var cats = cat.SelectWhere("1=1");
            var atts = attr.SelectWhere("1=1");
            var vs = attrv.SelectWhere("1=1");
            var sb = new StringBuilder("public static class JDCate { \r\n ");
            foreach (var c in cats)
            {
                // The opening brace is passed as argument {3} because a literal brace in a format
                // string would have to be escaped. For cname "A/B", cId 5 and level 2 this yields
                // "public static class A_B { public static int cid=5;" followed by "public static
                // int level=2;".
                var str = string.Format("public static class {0} {3} public static int  cid={1};\r\npublic static int level={2};\r\n", c.cname.Replace('/', '_').Replace('—','_') .Replace('-', '_').Replace('#', '_') ,  c.cId, c.level, "{");
                // Attributes are matched to the category by cid, and values to the attribute by
                // aid, over the lists loaded above.
                var attrs = atts.Where(p => p.cid == c.cId).ToList();
                foreach (var a in attrs)
                {
                    var attstr = string.Format("public static class {0}_{1} {3} public static int aid={1};\r\npublic static int inputType={2};\r\n public static class prov {3} \r\n", a.name, a.aid, a.inputtype, "{");
                    var vals = vs.Where(p => p.aid == a.aid).ToList();
                    foreach (var v in vals)
                    {
                        // Value names are turned into field names, so the same four characters are
                        // replaced with underscores as in category names.
                        var name = v.name.Replace('/', '_').Replace('—', '_').Replace('-', '_').Replace('#', '_');
                        // The checked prefixes mean price, bangle inner diameter and ring size; a
                        // leading underscore lets a value name that starts with a digit still form
                        // a valid C# identifier.
                        if (a.name.StartsWith("价格")||  a.name.StartsWith("手镯内径")||  a.name.StartsWith("圈号"))
                        {
                            name = "_" + name;
                        }
                        // Each value becomes a constant whose name is the cleaned value name and
                        // whose number is its vid.
                        attstr += string.Format("public static int {1}={0};\r\n", v.vid, name);
                    }
                    // This brace closes the prov class; the one added to str next closes the
                    // attribute class.
                    attstr += "}\r\n";
                    str += attstr;
                    str += "} \r\n";
                }
                // Closes the category class after all of its attribute classes have been added.
                str += "} \r\n";
                sb.AppendLine(str);
            }
            sb.AppendLine("} \r\n");
            File.AppendAllText("d:\\jd.cs", sb.ToString());
        }
        /// <summary>
        /// Writes all categories as XML to d:\jd.xml: a cat element per category with name, id and
        /// level, a pro element per attribute with name, id and inputtype, and a prov element per
        /// value with its vid and name. Names are inserted into the attributes exactly as stored.
        /// </summary>
        private static void read()
        {
            ECDBHelper.DBName = "jd.db";
            ECDBHelper.DB = @"d:\jd.db;Version=3;";
            var attr = new jdAttribute();
            var attrv = new jdAttributeValue();
            var cat = new jdCategory();
            var cats = cat.SelectWhere("1=1");
            var atts = attr.SelectWhere("1=1");
            var vs = attrv.SelectWhere("1=1");
            var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\" ?>\r\n<root>");
            foreach (var c in cats)
            {
                var str = string.Format("\t<cat name=\"{0}\" id=\"{1}\" level=\"{2}\">\r\n",c.cname,c.cId,c.level);
                var attrs = atts.Where(p => p.cid == c.cId).ToList();
                foreach (var a in attrs)
                {
                    var attstr = string.Format("\t\t<pro name=\"{0}\" id=\"{1}\" inputtype=\"{2}\">\r\n", a.name, a.aid, a.inputtype);
                    var vals = vs.Where(p => p.aid == a.aid).ToList();
                    foreach (var v in vals)
                    {
                        attstr += string.Format("\t\t\t<prov id=\"{0}\" value=\"{1}\" />\r\n", v.vid, v.name);
                    }
                    attstr += "\t\t</pro>\r\n";
                    str += attstr;
                }
                str += "\t</cat>\r\n";
                sb.AppendLine(str);
            }
            sb.AppendLine("</root>");
            File.AppendAllText("d:\\jd.xml", sb.ToString());
        }
        /// <summary>
        /// Turns on debug logging, creates the API client for the open platform endpoint and runs
        /// the courier company import.
        /// </summary>
        static void QueryCouriers()
        {
            NationQueryRequest request;
            request = new NationQueryRequest();
            request.nationName = "中国";


            // A static switch, so debug logging stays on for every later request in the process.
            ZalroniaLogger.IsLogDebug = true;//如果开启调试需打开该开关


            String serverUrl = "http://open.suning.com//api/http/sopRequest";
            String appKey = "YOUR_APP_KEY";//需改为自己的appkey（测试、生产环境不同）
            String appSecret = "YOUR_APP_SECRET";//需改为自己的appSecret（测试、生产环境不同）


            ISuningClient client = new DefaultSuningClient(serverUrl, appKey, appSecret);
            // Any other API routine here can be run instead by passing it this same client.
            快递公司(client);

        }
        /// <summary>
        /// Appends the raw parameter-query JSON for each comma-separated category code to
        /// params2.txt, then fills an ItemAddRequest for a product. The product has one child item,
        /// five image URLs and a list of parameter codes, some of them with empty values.
        /// </summary>
        static void A1(ISuningClient client)
        {
            var file = File.AppendText("params2.txt");
            ItemAddRequest request;
            request = new ItemAddRequest();
            foreach (var c in "R9004834".Split(','))
            {
                var req = new ItemparametersQueryRequest();
                req.categoryCode = c;
                req.pageNo = 1;
                req.pageSize = 40;
                // Only page 1 with up to 40 parameters is fetched for each code.
                var response = client.Execute<ItemparametersQueryResponse>(req);
                file.WriteLine(response.ToJson());
            }

            // Flush pushes the buffered JSON lines into params2.txt.
            file.Flush();
            request.categoryCode = "R9004836";
            request.brandCode = "011T";
            request.productName = "翡翠挂件第一个123123123123";
            request.sellPoint = "种好，色鲜，值得购买";
            // The introduction is sent as Base64 of the UTF-8 bytes of the text.
            request.introduction = Convert.ToBase64String(Encoding.UTF8.GetBytes("aaa"));
            request.price = "135000";
            request.freightTemplateId = "62790a5f5f874a8b9003c27e12f95276";
            request.invQty = "1";
            request.alertQty = "1";
            request.saleSet = 2 + "";
            // The sale date is set to the day after the run, formatted as yyyy-MM-dd.
            request.saleDate = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd");
            ItemAddChildItem childItem = new ItemAddChildItem();
            childItem.invQty = "1";
            // The child item uses the same itemCode as the parent request below.
            childItem.itemCode = "aassddaassddaassdd";
            childItem.pars = new List<Pars>();
            childItem.pars.Add(new Pars()
            {
                parCode = "G00000",
                parValue = "绿色"
            });
            childItem.pars.Add(new Pars()
            {
                parCode = "G00001",
                parValue = "绿色"
            });
            childItem.price = "135000";
            childItem.img1Url = "http://image.suning.cn/uimg/sop/commodity/946088188309687612763400_x.jpg";
            childItem.barcode = "";
            childItem.alertQty = "1";
            request.childItem = new List<ItemAddChildItem>();
            request.childItem.Add(childItem);
            request.afterSaleServiceDec = "三天包退，七天包换";
            request.itemCode = "aassddaassddaassdd";
            request.img1Url = "http://image.suning.cn/uimg/sop/commodity/946088188309687612763400_x.jpg";
            request.img2Url = "http://image.suning.cn/uimg/sop/commodity/946088188309687612763400_x.jpg";
            request.img3Url = "http://image.suning.cn/uimg/sop/commodity/946088188309687612763400_x.jpg";
            request.img4Url = "http://image.suning.cn/uimg/sop/commodity/946088188309687612763400_x.jpg";
            request.img5Url = "http://image.suning.cn/uimg/sop/commodity/946088188309687612763400_x.jpg";
            request.pars = new List<Pars>();
            request.pars.Add(new Pars()
            {
                parCode = "cmModel",
                parValue = "1"
            });
            request.pars.Add(new Pars()
            {
                parCode = "VOLUM",
                parValue = "1"
            });
            request.pars.Add(new Pars()
            {
                parCode = "BRGEW",
                parValue = "0.183"
            });
            request.pars.Add(new Pars()
            {
                parCode = "country",
                parValue = "MM"
            });
            request.pars.Add(new Pars()
            {
                parCode = "007642",
                parValue = "18"
            });
            request.pars.Add(new Pars()
            {
                parCode = "009754",
                parValue = "07"
            });
            request.pars.Add(new Pars()
            {
                parCode = "010637",
                parValue = "03"
            });
            request.pars.Add(new Pars()
            {
                parCode = "011398",
                parValue = "01"
            });
            request.pars.Add(new Pars()
            {
                parCode = "011404",
                parValue = "04"
            });
            request.pars.Add(new Pars()
            {
                parCode = "011405",
                parValue = "02"
            });
            request.pars.Add(new Pars()
            {
                parCode = "region",
                parValue = ""
            });
            request.pars.Add(new Pars()
            {
                parCode = "city",
                parValue = ""
            });
            request.pars.Add(new Pars()
            {
                parCode = "001360",
                parValue = ""
            });
            request.pars.Add(new Pars()
            {
                parCode = "007547",
                parValue = ""
            });
            request.pars.Add(new Pars()
            {
                parCode = "007769",
                parValue = ""
            });
            request.pars.Add(new Pars()
            {
                parCode = "011395",
                parValue = ""
            });
            request.pars.Add(new Pars()
            {
                parCode = "011399",
                parValue = ""
            });
            var q = new ItemQueryRequest();
        }
        /// <summary>
        /// Looks up a nation by name, then fetches that nation's cities and inserts them one row at
        /// a time.
        /// </summary>
        static void getCityList(ISuningClient client)
        {
            CityQueryRequest request;
            request = new CityQueryRequest();
            request.nationCode = "CN";
            var n = new NationQueryRequest();
            n.nationName = "缅甸";
            var ci = new City();
            var r = client.Execute<NationQueryResponse>(n);
            // The nation code from the lookup replaces the earlier "CN". Indexing the first result
            // assumes the name query returned at least one nation.
            request.nationCode = r.nation[0].nationCode;
            var city = client.Execute<CityQueryResponse>(request);
            foreach (var c in city.city)
            {
                ECDBHelper.Insert(c);
            }
        }
        /// <summary>
        /// Fetches the first page of up to 10 freight templates and writes its JSON both to the
        /// console and to the given writer.
        /// </summary>
        static void 查询销售模板(ISuningClient client, StreamWriter sw)
        {
            FreighttemplateQueryRequest request;
            request = new FreighttemplateQueryRequest();
            request.pageNo = 1;
            request.pageSize = 10;
            var response = client.Execute<FreighttemplateQueryResponse>(request);
            Console.WriteLine(response.ToJson());
            sw.WriteLine(response.ToJson());
            // Flushing here makes each response reach the writer's target at once, since the
            // caller owns the writer and may not close it.
            sw.Flush();
        }
        /// <summary>
        /// Adds a sale area template named "全国" with nation set to "1", prints the add response,
        /// then lists the first 10 sale area templates. Only the list result is written to the
        /// writer.
        /// </summary>
        static void 添加销售范围(ISuningClient client, StreamWriter sw)
        {
            SaleareatemplateAddRequest request;
            request = new SaleareatemplateAddRequest();
            request.templateName = "全国";
            request.nation = 1 + "";
            var response = client.Execute<SaleareatemplateAddResponse>(request);
            Console.WriteLine(response.ToJson());
            SaleareatemplateQueryRequest request2;
            request2 = new SaleareatemplateQueryRequest();
            request2.pageNo = 1;
            request2.pageSize = 10;
            var s = client.Execute<SaleareatemplateQueryResponse>(request2);
            Console.WriteLine(s.ToJson());
            sw.WriteLine(s.ToJson());
            sw.Flush();
        }

        /// <summary>
        /// Copies every courier company from the API into the LogisticCompany table, creating the
        /// table first if it does not exist.
        /// </summary>
        public static void 快递公司(ISuningClient client)
        {
            if (!ECDBHelper.TableExists("LogisticCompany"))
            {
                var l = new LogisticCompany();
                ECDBHelper.CreateDB(l);
            }
            LogisticcompanyQueryRequest request;
            request = new LogisticcompanyQueryRequest();
            request.pageNo = 1;
            request.pageSize = 30;
            var asd = client.Execute<LogisticcompanyQueryResponse>(request);
            // Pages of 30 are inserted until a page comes back null or empty. With 65 companies,
            // pages 1 to 3 insert 30, 30 and 5, and page 4 ends the loop, as long as the service
            // returns an empty page past the end.
            while (asd.logisticCompany != null && asd.logisticCompany.Count > 0)
            {
                ECDBHelper.InsertList(asd.logisticCompany);
                request.pageNo += 1;
                asd = client.Execute<LogisticcompanyQueryResponse>(request);
            }
        }
        /// <summary>
        /// Fetches brands matching a name and the first 50 categories, creates any missing tables,
        /// then fetches each category's parameters. Brands go in first; categories, parameters and
        /// their option values are gathered in memory and inserted at the end.
        /// </summary>
        static void getBrandAndCategory(ISuningClient client)
        {
            CategoryQueryRequest request;
            BrandQueryRequest request2;
            request = new CategoryQueryRequest();
            
            request.pageNo = 1;
            request.pageSize = 50;
            request2 = new BrandQueryRequest();
            request2.brandName = "示例品牌";

            request2.pageNo = 1;
            request2.pageSize = 50;
            var bs2 = client.Execute<BrandQueryResponse>(request2);
            var asd = client.Execute<CategoryQueryResponse>(request);

            var bs = new BrandQuery();
            var cq = new CategoryQuery();
            var prop = new suningCategoryProperty();
            var pop = new suningCategoryPropertyOptionValue();
            var cat = new EC.SDK.Suning.Category();
            // Each model's table is named after its type name, so the same name is used to check
            // whether it exists.
            foreach (var c in new object[] { bs, cq, prop, pop, cat })
            {
                if (!ECDBHelper.TableExists(c.GetType().Name)) { ECDBHelper.CreateDB(c); }
            }
            ECDBHelper.InsertList(bs2.brand);
            var props = new List<suningCategoryProperty>();
            var pops = new List<suningCategoryPropertyOptionValue>();
            var cs=new List<EC.SDK.Suning.Category>();
            foreach (var c in asd.category)
            {
                var req = new ItemparametersQueryRequest();
                req.categoryCode = c.categoryCode;
                req.pageNo = 1;
                req.pageSize = 40;
                var response = client.Execute<ItemparametersQueryResponse>(req);
                // The API category is copied into the local Category model so that it can be
                // stored by InsertList.
                cs.Add(new EC.SDK.Suning.Category
                {
                    categoryCode = c.categoryCode,
                    categoryName = c.categoryName,
                    descPath = c.descPath,
                    grade = c.grade,
                    isBottom = c.isBottom
                });
                foreach (var p in response.itemParameters)
                {
                    var model = new suningCategoryProperty();
                    model.categoryCode = c.categoryCode;
                    model.isMust = p.isMust;
                    model.paraTemplateCode = p.paraTemplateCode;
                    model.paraTemplateDesc = p.paraTemplateDesc;
                    model.parCode = p.parCode;
                    model.parName = p.parName;
                    model.parType = p.parType;
                    model.parUnit = p.parUnit;
                    // isOptionValue is kept as the string "true" or "false", set by whether the
                    // API returned any option list for the parameter.
                    if (p.parOption == null) { model.isOptionValue = "false"; }
                    else
                    {
                        model.isOptionValue = "true";
                    }
                    props.Add(model);
                    // Each option value is stored with its categoryCode and parCode, so it can be
                    // joined back to its property row.
                    if (p.parOption!=null)
                    {
                        foreach (var op in p.parOption)
                    {
                        var po = new suningCategoryPropertyOptionValue();
                        po.categoryCode = c.categoryCode;
                        po.parCode = p.parCode;
                        po.parOptionCode = op.parOptionCode;
                        po.parOptionDesc = op.parOptionDesc;
                        pops.Add(po);
                    }
                    }
                }
            }
            // Bulk inserts run in the order categories, properties, option values.
            ECDBHelper.InsertList(cs);
            ECDBHelper.InsertList(props);
            ECDBHelper.InsertList(pops);
        }
    }
}
