/*
 * Builds T-SQL text for catalogue, e-commerce and account queries and runs it through ADO.NET on
 * the static CONNECTIONSTRING, which UseConfiguredDatabase or UseDatabase must set before any
 * other call. Search filters are assembled as text by the Where overloads, with every string value
 * passed through SqlText. The result is paged either with "top N … not in (top N×page)" or with
 * nested top subqueries, and ExcuteSelectELRANOGoodsView maps each row into an ELRANOGoodsView.
 * Other methods update shops, create companies with their shops and logins inside transactions,
 * adjust prices and sort counters, turn rows into JSON text, push stock counts to e-commerce
 * services, and write day-stamped log files and mail alerts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.IO;
using ELRANO.Model;
using ELRANO.Model.ELRANOModel;
using System.Data.Linq;
using ELRANO.Model.ELRANOModelView;
using ELRANO.Model.SearchView;
using ELRANO.Model.Request;
using EC.SDK.SyvilioNet;
using System.Net.Mail;
using System.Net;

using System.Security.Cryptography;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

using EC.SDK.Model;
using teltero;
using teltero.BizRequest.CustomItemRequest;
using teltero.BizResponse.CustomItemResponse;
using teltero.BizRequest.CustomInventoryRequest;
using teltero.BizResponse.CustomInventoryResponse;
using static ELRANO.Model.PrisaliaEnum;
using ELRANO.Model.Enum;
using System.Data.Odbc;
namespace ELRANO.PRISALIA.WEBAPI.Models
{
    /// <summary>
    /// All members are static and share CONNECTIONSTRING, so one process talks to one database at a
    /// time, and a call to UseDatabase redirects every later query.
    /// </summary>
    public class DBHelper
    {
        /// <summary>
        /// Read each time a SqlConnection is opened here, so a new value takes effect for later
        /// calls only and not for connections already open.
        /// </summary>
        public static string CONNECTIONSTRING = "Server=db.example,3433;initial catalog=elrano;uid=<db-user>;pwd=<db-password>;";

        /// <summary>
        /// Called where a program starts: the connection string "elrano" of its app.config, when
        /// there is one, replaces the defaults (see UseDatabase).
        /// </summary>
        public static void UseConfiguredDatabase()
        {
            // The indexer yields null when the config has no connection string named "elrano", and
            // the defaults are then kept.
            var setting = System.Configuration.ConfigurationManager.ConnectionStrings["elrano"];
            if (setting != null) UseDatabase(setting.ConnectionString);
        }

        /// <summary>
        /// Points CONNECTIONSTRING and the Settings' connection strings at one database. A .sdf file
        /// runs on the provider registered as System.Data.SqlServerCe.3.5; when the file is new,
        /// elrano.sql (beside this assembly) creates its tables.
        /// </summary>
        public static void UseDatabase(string connectionString)
        {
            // Set first, so the static queries switch databases even when no schema script runs
            // further down.
            CONNECTIONSTRING = connectionString;
            var settings = Properties.Settings.Default;
            // The chained assignment evaluates right to left and stores the same string under all
            // three settings keys.
            settings["testConnection"] = settings["elranoConnection"] = settings["elranoConnectionString"] = connectionString;
            // Reads the Data Source entry as text; any value that is not a string becomes null
            // through the `as` cast.
            var file = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connectionString }["Data Source"] as string;
            // Execution goes on only for an .sdf path whose file does not exist yet; a server
            // connection or an existing file ends here, after the settings were already updated.
            if (file == null || !file.EndsWith(".sdf", StringComparison.OrdinalIgnoreCase) || File.Exists(file)) return;
            using (var context = new JdDatabase.jdWareDataContext(connectionString))
            {
                // The whole script is read from the directory of the assembly that holds DBHelper
                // and is sent to the new database as one command.
                context.ExecuteCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(DBHelper).Assembly.Location), "elrano.sql")));
            }
        }
        /// <summary>
        /// 订单处理时限默认未30天
        /// </summary>
        public static int OrderHandleInDays = 30;
        static object obj = new object();
        /// <summary>
        /// Column list for an ELRANOGoods row. GetSelectByModelType returns it when the seventh
        /// character of the id is 'C' or 'Q'.
        /// </summary>
        public static string SQLCGSelect = "ID,PCPhotoCount,StockAvialiableCount,GoodsNumber, GoodsName,SharePrice,LabelPrice,GoodsWidth,GoodsWeight,GoodsThickness,GoodsTheme,GoodsStyle,GoodsRing,GoodsMaterial,GoodsLength,GoodsDescription,GoodsCertificateNumber,GemTransparent,GemNeatness,GemMateWeight,GemMainWeight,GemGoldenWeight,GemDiameter,GemCutGrade,GemColor";
        /// <summary>
        /// Returned by GetSelectByModelType when the seventh character of the id is 'F'.
        /// </summary>
        public static string SQLFCSelect = "ID,PCPhotoCount,StockAvialiableCount,GoodsNumber, GoodsName,SharePrice,LabelPrice,GoodsWidth,GoodsWeight,GoodsThickness,GoodsTheme,GoodsStyle,GoodsRing,GoodsMaterial,GoodsLength,GoodsDescription,GoodsCertificateNumber,GemTransparent,GemSpecies,GemColor";
        /// <summary>
        /// Returned by GetSelectByModelType when the seventh character of the id is 'B'.
        /// </summary>
        public static string SQLBYSelect = "ID,PCPhotoCount,StockAvialiableCount,GoodsNumber, GoodsName,SharePrice,LabelPrice,GoodsWidth,GoodsWeight,GoodsThickness,GoodsTheme,GoodsStyle,GoodsRing,GoodsMaterial,GoodsLength,GoodsDescription,GoodsCertificateNumber,GemOriginalPlace,GemMaterialType,GemColor";
        public static string SQLQTSelect = "ID,PCPhotoCount,StockAvialiableCount,GoodsNumber, GoodsName,SharePrice,LabelPrice,GoodsWidth,GoodsWeight,GoodsThickness,GoodsTheme,GoodsStyle,GoodsRing,GoodsMaterial,GoodsLength,GoodsDescription,GoodsCertificateNumber,GemOriginalPlace,GemTransparent,GemColor";

        /// <summary>
        /// Detail column list that GetSelectByModelType returns for ELRANODiamond. Unlike the goods
        /// lists, it reads image names from PicNames.
        /// </summary>
        public static string SQLDiamondSelect = "ID,GoodsNumber, GoodsName, GoodsDescription,GoodsCerNumber,GoodsMaterial,GoodsStyle,GoodsMainMetal,MateGem,MateGemWeight,MetalWeight,MainGemWeight,SharePrice,LabelPrice,GoodsRing,GemShape,GemColor,GemNeatness,GemFRSValue,GemCutGrade,GemSymmetric,GemPolishing,StockAvialiableCount,PicNames,IsVideo";

        /// <summary>
        /// Detail column list that GetSelectByModelType returns for ELRANOMetal.
        /// </summary>
        public static string SQLMetalSelect = "ID,GoodsNumber, GoodsName, GoodsDescription,GoodsCerNumber,GoodsMaterial,GoodsStyle,GoodsWeight,SharePrice,LabelPrice,ProcessCost,PriceType,GoodsHeight,GoodsLength,GoodsWidth,GoodsRing,StockAvialiableCount,PicNames,IsVideo";

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '…' SQL literal, for example
        /// O'Neil becomes O''Neil. Null passes through, and string.Format then inserts nothing.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the column list for the list queries, and ExcuteSelectELRANOGoodsView reads
        /// exactly these columns by name. The leading space matters, because callers append the
        /// list directly after "select top " + PageSize.
        /// </summary>
        public static string selectgoodsview(enumModelType modelType, params  string[] prefix)
        {
            switch (modelType)
            {
                case enumModelType.ELRANOGoods:
                    return " ID,GoodsNumber,GoodsName,GoodsShopNumber,LabelPrice,SharePrice,StockAvialiableCount,PCPhotoCount ";
                case enumModelType.ELRANODiamond:
                case enumModelType.ELRANOMetal:
                    // Diamond and metal rows carry image names in PicNames, so the alias gives
                    // them the PCPhotoCount column name that the row mapper expects.
                    return " ID,GoodsNumber,GoodsName,GoodsShopNumber,LabelPrice,SharePrice,StockAvialiableCount,PicNames as PCPhotoCount ";
                default:
                    return "*";
            }
        }

        /// <summary>
        /// Pages by exclusion. The inner query takes the ids of the first PageSize×PageIndex rows,
        /// and the outer query takes the next PageSize rows that are not among them. PageIndex is
        /// zero-based: with PageSize 20 and PageIndex 2 the inner query excludes 40 ids and the
        /// page holds rows 41–60. The built text is also handed back through sql.
        /// </summary>
        public static List<ELRANOGoodsView> SearchGoods(SaleSearch ss, ref string sql,DbPrisaliaDataContext context)
        {

            string where = Where(ss);

            // The same order clause closes both the inner and the outer query. The excluded set
            // and the page must follow one order, or pages would overlap or skip rows.
            var fix = @" order by StockDate desc,GoodsNumber desc";
            var format = @" select top  {0} id  from {1} where {2}";
            format = format + fix;
            // The table name comes from formatting the enum, so the ModelType member name must
            // equal the table name.
            var str = string.Format(format, ss.PageSize * ss.PageIndex, ss.ModelType, where);


            // The text keeps a {1} placeholder for the table and is formatted only once the inner
            // query is spliced in; PageSize is already written as a number.
            sql = "select top " + ss.PageSize + selectgoodsview(ss.ModelType);
            sql += " from {1} where  id not in (";
            sql += str;
            sql += " ) and ";
            sql += where;
            sql += fix;
            sql = string.Format(sql, ss.PageSize, ss.ModelType);


            List<ELRANOGoodsView> lisre = new List<ELRANOGoodsView>();

            ExcuteSelectELRANOGoodsView(ss.ModelType,lisre, sql);
            return lisre;
        }
        /// <summary>
        /// Uses nested windows. The inner query takes the newest PageSize×(PageIndex+1) ids by ID,
        /// and the middle query keeps the PageSize smallest of them. With PageSize 20 and PageIndex
        /// 1 the window holds 40 ids and the page is ranks 21–40. The outer query has no order by,
        /// so the rows come back in whatever order the join yields.
        /// </summary>
        public static List<ELRANOGoodsView> SearchGoods(ELRANOGoodsSearchView gsv, DbPrisaliaDataContext context)
        {

            string where = Where(gsv);

            var format = string.Format( @"select hctgoods.ID,hctgoods.GoodsNumber,hctgoods.GoodsName,hctgoods.GoodsShopNumber,hctgoods.LabelPrice,hctgoods.SharePrice,hctgoods.StockAvialiableCount,hctgoods.PCPhotoCount from hctgoods,(select top {1} id from ( select top {2} id,StockDate from ELRANOGoods where  {3}  order by ID desc ) t1   order by t1.ID asc ) t2 where ELRANOGoods.ID=t2.ID",selectgoodsview(gsv.ModelType),gsv.PageSize,gsv.PageSize*(gsv.PageIndex+1), where);
            


            List<ELRANOGoodsView> lisre = new List<ELRANOGoodsView>();

            ExcuteSelectELRANOGoodsView(gsv.ModelType, lisre, format);
            // The name has no date placeholders, so every call appends its text to log\sql.txt.
            WriteLogInPath("sql.txt", 0,format);
            return lisre;
        }
        /// <summary>
        /// Pages over HCTECIndex entries for one shop and EC type with the exclusion scheme
        /// (PageIndex zero-based), then loads the goods whose ids are those entries' GoodsID
        /// values.
        /// </summary>
        public static List<ELRANOGoodsView> SearchECGoods(int PageSize, int PageIndex, int shop, int ectype)
        {
            var sqlformat = string.Format(@" select top  {0} id  from HCTECIndex   where GoodsShop={1} and ECType={2} ", PageSize * PageIndex, shop, ectype);
            var sql = string.Format(@"select top {0} GoodsID from HCTECIndex where  id not in ( {1} ) and GoodsShop={2} and ECType={3}  ",PageSize,sqlformat,shop,ectype);
            // The IN list does not carry the index order, so rows come back in the order the
            // server picks.
            sql = "select " + selectgoodsview(enumModelType.ELRANOGoods) + " from ELRANOGoods where id  in (" + sql + " ) ";
            List<ELRANOGoodsView> lisre = new List<ELRANOGoodsView>();

            ExcuteSelectELRANOGoodsView(enumModelType.ELRANOGoods, lisre, sql);
            return lisre;
        }
        /// <summary>
        /// Chooses one of three queries by GetGoodsType, and every branch returns the same columns
        /// for the row mapper. When the type matches no case, or the branch is skipped for
        /// ECType.MYERP, sql stays empty, and ExcuteSelectELRANOGoodsView then reports the failure
        /// by mail and log and throws.
        /// </summary>
        public static List<ELRANOGoodsView> SearchECGoods(ELRANO.Model.Request.GetECGoodsRequest gr, int shop)
        {
            var sql = "";
            int lowprice = gr.SaleSearch.LowPrice;
            int heighprice = gr.SaleSearch.HighPrice;
            // Becomes the GoodsISSelling flag in the ManageGoods query. Only the 上架 status maps to
            // 1.
            int onlyselling = gr.GoodsStatus == ECProcType.上架 ? 1 : 0;
            int ondelete = gr.IsDelete ? 1 : 0;
            switch (gr.GetGoodsType)
            {
                case ECGetType.AppliedGoods:
                    #region 可申请商品
                    // This branch lists goods with an HCTECAppliedIndex row whose AppliedStatus is
                    // 0, and only those with stock left.
                    string swhere = " and StockAvialiableCount>0";
                    if (!string.IsNullOrEmpty(gr.SaleSearch.GoodsMaterial))
                    {
                        swhere += string.Format(" and GoodsMaterial='{0}'", SqlText(gr.SaleSearch.GoodsMaterial));
                    }
                    if (!string.IsNullOrEmpty(gr.SaleSearch.GoodsNumber))
                    {
                        swhere += string.Format(" and GoodsNumber like '%{0}%'", SqlText(gr.SaleSearch.GoodsNumber));
                    }

                    if (gr.SaleSearch.ShopNumber > 0)
                    {
                        swhere += string.Format(" and GoodsShopNumber={0}", gr.SaleSearch.ShopNumber);
                    }


                    if (!string.IsNullOrEmpty(gr.SaleSearch.GoodsStyle))
                    {
                        swhere += string.Format(" and GoodsStyle='{0}'", SqlText(gr.SaleSearch.GoodsStyle));
                    }

                    // {1} sizes the inner window to PageSize×(PageIndex+1) rows by descending id,
                    // {2} appends the optional filters, and {3} puts the column list after "top
                    // {0}".
                    sql = string.Format(@"select top {0} {3} from (select top {1} * from hctgoods where id in ( select GoodsID from HCTECAppliedIndex where AppliedStatus=0 ) {2} order by id desc) b  order by b.ID desc ", gr.PageSize, gr.PageSize * (gr.PageIndex + 1), swhere, selectgoodsview(enumModelType.ELRANOGoods));
                    #endregion
                    break;
                case ECGetType.UploadGoods:
                    #region 查看电商目录商品
                    if(gr.ECType!=ECType.MYERP)
                    {
                        // Shareable goods with stock from shops numbered above 100100. The big
                        // query below also excludes anything already applied for or already listed
                        // (undeleted) for this ECType.
                        string where = " and StockAvialiableCount>0 and GoodsShopNumber>100100 and GoodsIsShare=1 ";
                        // The price filter applies only when both bounds are positive, and the
                        // bounds are inclusive. Low 100 with high 0 means no price filter.
                        if (lowprice > 0 && heighprice > 0)
                        {
                            where += string.Format(" and SharePrice>={0} and SharePrice<={1}", lowprice, heighprice);
                        }

                        if (!string.IsNullOrEmpty(gr.SaleSearch.GoodsMaterial))
                        {
                            where += string.Format(" and GoodsMaterial='{0}'", SqlText(gr.SaleSearch.GoodsMaterial));
                        }
                        if (!string.IsNullOrEmpty(gr.SaleSearch.GoodsNumber))
                        {
                            where += string.Format(" and GoodsNumber like '%{0}%'", SqlText(gr.SaleSearch.GoodsNumber));
                        }
                        // Replaces the shop-range condition instead of adding to it, so one
                        // requested shop number can be searched even if it is at or below 100100.
                        string goodsshop = " GoodsShopNumber>100100 ";
                        if (gr.SaleSearch.ShopNumber > 0)
                        {
                            goodsshop = string.Format(" GoodsShopNumber={0} ", gr.SaleSearch.ShopNumber);
                        }

                        if (!string.IsNullOrEmpty(gr.SaleSearch.GoodsStyle))
                        {
                            where += string.Format(" and GoodsStyle='{0}'", SqlText(gr.SaleSearch.GoodsStyle));
                        }

                        if (!string.IsNullOrEmpty(gr.SaleSearch.KeyWords))
                        {
                            where += string.Format(" and ( GoodsName like '%{0}%' or GoodsDescription like '%{0}%' ) ", SqlText(gr.SaleSearch.KeyWords));
                        }


                        // The inner query takes the newest PageSize×(PageIndex+1) matching ids.
                        // The outer query re-reads them in ascending order and keeps the first
                        // PageSize, which are the oldest of the window. With PageSize 10 and
                        // PageIndex 2 the window holds 30 ids and the page is ranks 21–30, listed
                        // in ascending order. A goods id found in either index table is left out.
                        sql = "select top " + gr.PageSize + " " + selectgoodsview(enumModelType.ELRANOGoods) + "  from ELRANOGoods a where id  in ( select top " + gr.PageSize * (gr.PageIndex + 1) + " id from (select * from ELRANOGoods where " + goodsshop + " ) b  where   not exists( select id from  ( select GoodsID  as id from HCTECAppliedIndex  union   select GoodsID   as id from HCTECIndex where   GoodsIsDelete=0 and ECType="+((int)gr.ECType)+" )  c where c.id=b.id ) and StockAvialiableCount>0   and GoodsIsShare=1 " + where + " order by ID desc  )  order by id asc";
                    }

                    #endregion
                    break;
                case ECGetType.ManageGoods:
                    if(gr.ECType!=ECType.MYERP)
                    #region 查看电商已上架商品
                    {
                        // Filters here are prefixed with b., the alias of hctgoods in the left
                        // join. The goods-number filter matches against b.ID.
                        string where = "";
                        // This is the only branch that checks SaleSearch for null. The price
                        // bounds were already read from it before the switch.
                        if (gr.SaleSearch != null)
                        {
                            if (!string.IsNullOrEmpty(gr.SaleSearch.GoodsNumber))
                            {
                                where += string.Format(" and b.ID like '%{0}%' ", SqlText(gr.SaleSearch.GoodsNumber));
                            }

                            if (gr.SaleSearch.ShopNumber > 0)
                            {
                                where += " and GoodsShopNumber=" + gr.SaleSearch.ShopNumber;
                            }
                            if (!string.IsNullOrEmpty(gr.SaleSearch.GoodsMaterial))
                            {
                                where += string.Format(" and b.GoodsMaterial='{0}'", SqlText(gr.SaleSearch.GoodsMaterial));
                            }

                            if (!string.IsNullOrEmpty(gr.SaleSearch.GoodsStyle))
                            {
                                where += string.Format(" and b.GoodsStyle='{0}'", SqlText(gr.SaleSearch.GoodsStyle));
                            }
                            if (gr.SaleSearch.LowPrice > 0 && gr.SaleSearch.HighPrice > 0)
                            {
                                where += string.Format(" and b.SharePrice>={0} and b.SharePrice<={1}", gr.SaleSearch.LowPrice, gr.SaleSearch.HighPrice);
                            }
                        }



                        // HCTECindex rows filtered by the selling and deleted flags are taken
                        // newest-first, PageSize×(PageIndex+1) of them. The middle query keeps the
                        // PageSize oldest of that window, and hctgoods e supplies the columns for
                        // each kept GoodsID.
                        sql = "select  e.ID,e.GoodsNumber,e.GoodsName,e.GoodsShopNumber,e.LabelPrice,e.SharePrice,e.StockAvialiableCount,e.PCPhotoCount  from hctgoods e ,( select top " + gr.PageSize + " goodsid from ( select top " + (gr.PageIndex + 1) * gr.PageSize + " a.id,a.GoodsID from HCTECindex  a left join hctgoods b on a.goodsid=b.ID " + string.Format(" where a.GoodsISSelling={0} and a.GoodsIsDelete={1}", onlyselling, ondelete) + " " + where + " order by a.ID desc )  c order by  c.id asc) d where e.ID=d.goodsid";


                    }
                    #endregion
                    break;
            }
            List<ELRANOGoodsView> lisre = new List<ELRANOGoodsView>();

            ExcuteSelectELRANOGoodsView(enumModelType.ELRANOGoods, lisre, sql);

            return lisre;
        }
        /// <summary>
        /// 京东专用只查询条码小于10.为了方便查询使用很原始直接的办法
        /// </summary>
        static List<ELRANO.Model.ELRANOModelView.ELRANOGoodsView> GetJDUploadingGoods(int low, int height, ELRANO.Model.SearchView.SaleSearch saleSearch, int pageIndex, int pageSize,  bool isdelete, bool isSelling)
        {
            // LINQ to SQL against the same database. The query text is built and run only when
            // ToList executes at the end.
            var context = new JdDatabase.jdWareDataContext(CONNECTIONSTRING);

            var goodsids = from skus in context.jdDbSKU join wares in context.jdDbWare on skus.wareId equals wares.wareId select new { p = skus, q = wares };
            // Collects goodsId values from SKUs joined to their wares whose elranoSerialId is at
            // most 10 and whose delete and selling flags equal the arguments.
            var goodsuploaded = from ids in goodsids where ids.p.elranoSerialId <= 10 && ids.q.wareIsDelete == isdelete && ids.q.wareIsSelling == isSelling select ids.p.goodsId;
            // Pairs each collected goodsId with every ELRANOGoods row. The Where below keeps a
            // pair only when the goods ID is not contained in that goodsId.
            var searched = from ids in goodsuploaded from q in context.ELRANOGoods select new { ids, q };
            // Filters like the UploadGoods SQL branch, with one difference: the price bounds here
            // are exclusive, so low 100 and height 200 keep a SharePrice of 150 but not 100. The
            // GoodsNumber filter is matched against the ID.
            var wheres = searched.Where(p => (p.ids == null ? true : !p.ids.Contains(p.q.ID)) && p.q.StockAvialiableCount > 0 && p.q.GoodsShopNumber > 100100 && p.q.GoodsIsShare == 1
                  && (low > 0 && height > 0 ? low < p.q.SharePrice && height > p.q.SharePrice : true) && (string.IsNullOrEmpty(saleSearch.GoodsMaterial) ? true : saleSearch.GoodsMaterial == p.q.GoodsMaterial) &&
                  (string.IsNullOrEmpty(saleSearch.GoodsNumber) ? true : p.q.ID.Contains(saleSearch.GoodsNumber)) && (string.IsNullOrEmpty(saleSearch.GoodsStyle) ? true : saleSearch.GoodsStyle == p.q.GoodsStyle) &&
                  (saleSearch.ShopNumber > 0 ? saleSearch.ShopNumber == p.q.GoodsShopNumber : true) && (string.IsNullOrEmpty(saleSearch.KeyWords) ? true : p.q.GoodsName.Contains(saleSearch.KeyWords) || p.q.GoodsDescription.Contains(saleSearch.KeyWords))
                  );

            var selected = wheres.Select(p => new ELRANOGoodsView() { GoodsName = p.q.GoodsName, GoodsNumber = p.q.GoodsNumber, GoodsShopNumber = p.q.GoodsShopNumber, ID = p.q.ID, ImageNames = p.q.PCPhotoCount, LabelPrice = (float)p.q.LabelPrice, SharePrice = (float)p.q.SharePrice, ModelType = enumModelType.ELRANOGoods, StockAvialiableCount = p.q.StockAvialiableCount });
            // Zero-based paging done by the query: pageIndex 2 with pageSize 10 skips 20 rows and
            // takes 10.
            return selected.Skip(pageIndex * pageSize).Take(pageSize).ToList();
        }
        /// <summary>
        /// Same exclusion paging as the four-argument overload, with one extra SQL condition
        /// applied to both the excluded set and the page so the two stay consistent.
        /// </summary>
        public static List<ELRANOGoodsView> SearchECGoods(int PageSize, int PageIndex, int shop, int ectype,string where)
        {
            where = string.IsNullOrEmpty(where) ? "" : " and " + where;
            var sqlformat = string.Format(@" select top  {0} id  from HCTECIndex   where GoodsShop={1} and ECType={2} {3} ", PageSize * PageIndex, shop, ectype, where);
            var sql = string.Format(@"select top {0} GoodsID from HCTECIndex where  id not in ( {1} ) and GoodsShop={2} and ECType={3} {4}", PageSize, sqlformat, shop, ectype, where);
            sql = "select " + selectgoodsview(enumModelType.ELRANOGoods) + " from ELRANOGoods where id  in (" + sql + " ) ";
            List<ELRANOGoodsView> lisre = new List<ELRANOGoodsView>();

            ExcuteSelectELRANOGoodsView(enumModelType.ELRANOGoods, lisre, sql);
            return lisre;
        }
        /// <summary>
        /// Pages ELRANOGoods rows that appear in HCTECIndex and match Where(ss), excluding the
        /// first PageSize×PageIndex ids. The table is fixed to ELRANOGoods whatever ss.ModelType
        /// says, while the column list still follows ss.ModelType.
        /// </summary>
        public static List<ELRANOGoodsView> SearchECGoods(SaleSearch ss, int PageSize, int PageIndex, int shop, int ectype)
        {
            var where = "id  in ( select goodsid from HCTECIndex )  and "
              + Where(ss);


            var format = string.Format(@" select top  {0} id  from ELRANOGoods where {1}", PageSize * PageIndex, where);


            var sql = "select top " + PageSize + selectgoodsview(ss.ModelType);
            sql += " from ELRANOGoods where  id not in (";
            sql += format;
            sql += " ) and ";
            sql += where;

            List<ELRANOGoodsView> lisre = new List<ELRANOGoodsView>();

            ExcuteSelectELRANOGoodsView(enumModelType.ELRANOGoods, lisre, sql);
            return lisre;
        }
        /// <summary>
        /// Sends a plain-text mail with region as the subject. receiver may hold several addresses
        /// separated by '|', each added as one recipient. Any failure in building or sending the
        /// mail, including a malformed address, is written to the error log instead of being
        /// thrown.
        /// </summary>
        public static void WriteEmailLog(string msg, string region, string receiver = "alerts@mail.example")
        {
            try
            {
                MailMessage msgMail = new MailMessage();
                msgMail.From = new MailAddress("service@mail.example", "Example Service");
                foreach (var item in receiver.Split('|'))
                {
                    msgMail.To.Add(new MailAddress(item, "XXX"));
                }

                msgMail.Subject = region;//主题
                msgMail.Body = msg;//内容
                msgMail.IsBodyHtml = false;
                SmtpClient sc = new SmtpClient("smtp.mxhichina.com", 25);
                // The order matters. Setting UseDefaultCredentials to true replaces Credentials
                // with the process defaults, and the assignment on the next line then installs the
                // named account, whose password comes from AppSettings["SmtpPassword"].
                sc.UseDefaultCredentials = true;
                sc.Credentials = (ICredentialsByHost)(new NetworkCredential("service@mail.example", System.Configuration.ConfigurationManager.AppSettings["SmtpPassword"]));
                sc.Send(msgMail);
            }
            catch (Exception e)
            {
                WriteLog("SEND EMAIL", region, msg, e.ToString());
            }
        }
        /// <summary>
        /// Pages one shop's goods with the exclusion scheme (CurrentIndex zero-based). The excluded
        /// ids are read from hctgoods and the page from ELRANOGoods.
        /// </summary>
        public static List<ELRANOGoodsView> SearchGoods(WeightSearch ss, int shopnumber, List<string> error)
        {
            List<ELRANOGoodsView> lisre = new List<ELRANOGoodsView>();
  
            // Where(WeightSearch) starts with a space, so "and" followed by the filters joins into
            // valid text.
            var where = "GoodsShopNumber=" + shopnumber + " and" + Where(ss);
            var format = string.Format(@" select top  {0} id  from hctgoods where {1}", ss.PageSize * ss.CurrentIndex, where);
            var sql = "select top " + ss.PageSize + selectgoodsview(ss.ModelType);
            sql += string.Format(" from ELRANOGoods where id not in ({0} ) and {1}", format, where);


            ExcuteSelectELRANOGoodsView(ss.ModelType, lisre, sql);
            return lisre;
        }
        /// <summary>
        /// Updates the shop row and the login-user row for one account in a single transaction.
        /// Both updates must touch exactly one row, or the transaction is rolled back and false is
        /// returned. sql is appended to, not replaced: it collects both statements and any error
        /// text.
        /// </summary>
        public static bool UpdateUser(string name, string phone, string city, string dis, string mark, string floor, string account, string sname, ref string sql)
        {
            // {1} (sname) fills both shopname and companyname. The shop is found by number, which
            // equals the account string.
            var updatesql = string.Format(@"update hctshop set shopname='{1}',shopkeepername='{2}',shopkeeperphone='{3}',companyname='{1}',addrcity='{4}',addrdistrict='{5}',addrmarket='{6}',addrfloor='{7}' where number='{0}'", SqlText(account), SqlText(sname), SqlText(name), SqlText(phone), SqlText(city), SqlText(dis), SqlText(mark), SqlText(floor));

            // The address is city, district, market and floor joined with no separator.
            var updatesql2 = string.Format(@"update hctloginuser set address='{0}',name='{2}',phone='{3}' where account='{1}'", SqlText(city + dis + mark + floor), SqlText(account), SqlText(name), SqlText(phone));

            sql += updatesql;
            sql += updatesql2;
            var erro = 0;
            using (SqlConnection conn = new SqlConnection(CONNECTIONSTRING))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    cmd.Transaction = tran;

                    try
                    {
                        cmd.CommandText = updatesql;
                        // A count other than 1, meaning no matching shop or several, counts as
                        // failure and skips the second update.
                        if (cmd.ExecuteNonQuery() == 1)
                        {
                            cmd.CommandText = updatesql2;
                            if (cmd.ExecuteNonQuery() != 1)
                            {
                                sql += "更新登陆用户表出错\r\n";
                                erro++;
                            }
                        }
                        else
                        {
                            sql += "更新店铺表出错\r\n";
                            erro++;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        sql += ex.Message;

                        erro++;

                    }
                    if (erro == 0)
                    {
                        tran.Commit();
                        return true;
                    }
                    else
                    {
                        tran.Rollback();
                        return false;

                    }
                }
            }
        }
        /// <summary>
        /// Four random bytes give a uint. Taken mod 899999 that is 0 to 899998, and adding 100000
        /// gives a six-digit number from 100000 to 999998. Example: 1,000,000 mod 899,999 =
        /// 100,001, plus 100,000 gives 200,001.
        /// </summary>
        static int NewPassword()
        {
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                byte[] bytes = new byte[4];
                rng.GetBytes(bytes);
                return 100000 + (int)(BitConverter.ToUInt32(bytes, 0) % 899999);
            }
        }
        /// <summary>
        /// Inside one transaction: reserves the next company number and the next shop number as
        /// max+1, inserts the company, then inserts count shops with consecutive numbers and
        /// ShopOrder 1..count. Each shop also gets a login whose account is the shop number and
        /// whose password comes from NewPassword. Any failed insert or exception rolls everything
        /// back and returns false. infos receives the company, account, password and shop for each
        /// shop.
        /// </summary>
        public static bool CreateUser(string name, string phone, string email, string city, string dis, string floor, string mark, int count, string sname, ref string errorMsg, ref List<UserInfo> infos)
        {

            using (SqlConnection conn = new SqlConnection(CONNECTIONSTRING))
            {
                conn.Open();

                int err = 0;
                SqlCommand cmd = conn.CreateCommand();
                using (SqlTransaction tran = conn.BeginTransaction())
                {

                    cmd.Transaction = tran;
                    try
                    {
                        string selectmaxcp = @"select max(companynumber)+1  from hctcompany";
                        string selectmaxsh = @" select max(number)+1 from hctshop";


                        cmd.CommandText = selectmaxcp;
                        // ExecuteScalar returns DBNull when the table is empty, because max over
                        // no rows is NULL. The int cast then throws, and the catch rolls back.
                        var companynum = (int)cmd.ExecuteScalar();

                        cmd.CommandText = selectmaxsh;
                        var accout = (int)cmd.ExecuteScalar();
                        string compsql = string.Format("INSERT INTO  [ELRANOCompany]([CompanyNumber],[CompanyName],[LegalPerson],[ShopCount],[CompanyPhone],[CompanyEmail]" +
                                                       ",[RegisterDate],[IsClosed],[OperationDate]) values('{0}','{1}','{2}','{3}','{4}','{5}',getdate()," +
                                                       "0,getdate()) ", companynum, SqlText(sname), SqlText(name), count, SqlText(phone), SqlText(email));

                        // With count 0 the loop never runs, so only the company row is inserted
                        // and the transaction commits.
                        int shoporder = 1;
                        cmd.CommandText = compsql;
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                            // The shop number and the order advance together. With max shop number
                            // 5000 and count 3, the shops become 5001, 5002 and 5003 with orders
                            // 1, 2 and 3.
                            for (; shoporder <= count; shoporder++, accout++)
                            {

                                var sql = string.Format("INSERT INTO  [ELRANOShop]([Number],[ShopOrder],[ShopName],[ShopLevel],[ShopkeeperName],[ShopkeeperPhone],[CompanyNumber],[CompanyName],[AddrCity],[AddrDistrict],[AddrMarket]," +
                                                       "[AddrFloor],[ShopCoefficient],[ShopEmail],[RegisterDate],[IsThisShop],[ShopStatus],[Credit],[OperationDate])" +
                                                       "VALUES('{0}','{1}','{2}',0,'{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}',6,'{11}',getdate(),1,1,100,getdate())",
                                                      accout, shoporder, SqlText(sname),
                                                      SqlText(name), SqlText(phone), companynum, SqlText(sname), SqlText(city), SqlText(dis), SqlText(mark), SqlText(floor), SqlText(email));
                                cmd.CommandText = sql;
                                WriteLog(enumLogType.Create, sql);
                                if (cmd.ExecuteNonQuery() > 0)
                                {
                                    var pwd = NewPassword();
                                    // {0} (the shop number) fills both Discount and ShopNumber,
                                    // Role is '1', UserState is '0' and Bonus starts at 1000. The
                                    // password is stored as the plain number.
                                    var userinsert = string.Format("INSERT INTO  [ELRANOLoginUser] ([Discount],[Password],[Name],[Phone],[Address],[Role],[RegisterDate],[ShopNumber],[UserState],[OperationDate],[Bonus])" +
                                                                   " VALUES ({0},'{6}','{1}','{2}','{3}','{4}',getdate(),'{0}','{5}',getdate(),1000)",
                                                                   accout, SqlText(name), SqlText(phone), SqlText(city + dis + mark + floor), 1, 0,pwd);

                                    cmd.CommandText = userinsert;
                                   
                           
                                    infos.Add(new UserInfo()
                                    {
                                        CompanyID = companynum,
                                        AccountID = accout,
                                        Password = pwd.ToString(),
                                        ShopID = accout
                                    });

                                    if (cmd.ExecuteNonQuery() > 0)
                                    {
                                        continue;
                                    }
                                    else
                                    {
                                        err++;
                                        break;
                                    }
                                }
                                else
                                {
                                    err++;
                                    break;
                                }
                            }
                        }
                        else {
                            err++;
                        
                        }

                        // err is non-zero when the company insert, any shop insert or any user
                        // insert reported no rows. Earlier inserts are then undone.
                        if (err == 0)
                        {
                            //事务提交  
                            tran.Commit();
                            errorMsg = "创建成功";
                            return true;
                        }
                        else
                        {
                            //事务回滚  
                            tran.Rollback();
                            errorMsg = "创建失败";
                            return false;
                        }
                    }
                    catch (Exception ex1)
                    {
                        //事务回滚  
                        tran.Rollback();
                        errorMsg = "创建失败：" + ex1.ToString();
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Always requires shared goods with stock, plus either the given shop or shops above
        /// 100100. The list is therefore never empty, and the text starts with a space for joining.
        /// </summary>
        static string Where(ELRANOGoodsSearchView  gsv)
        {
            List<string> list = new List<string>();
            list.Add("GoodsIsShare="+1);
            list.Add("StockAvialiableCount>0 ");
            if (!string.IsNullOrEmpty(gsv.KeyWords))
            {

                list.Add(@"( GoodsDescription like '%" + SqlText(gsv.KeyWords) + "%' or GoodsName like '%" + SqlText(gsv.KeyWords) + "%' or GoodsNumber like '%" + SqlText(gsv.KeyWords) + "%' )");
            }
            if(gsv.GoodsShopNumber>0)
            {
                list.Add("GoodsShopNumber=" + gsv.GoodsShopNumber);
            }else
            {
                list.Add("GoodsShopNumber>100100");
            }

            // Category filters depend on ModelType. A type with no case adds only the common
            // conditions.
            switch (gsv.ModelType)
            {
                case enumModelType.ELRANOGoods:


                    if (!string.IsNullOrEmpty(gsv.GoodsMaterial)) { list.Add( @"GoodsMaterial='" + SqlText(gsv.GoodsMaterial) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GoodsStyle)) { list.Add( @"GoodsStyle='" + SqlText(gsv.GoodsStyle) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GoodsTheme)) { list.Add(@"GoodsTheme='" + SqlText(gsv.GoodsTheme) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GemOriginalPlace)) { list.Add(@"GemOriginalPlace='" + SqlText(gsv.GemOriginalPlace) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GemMaterialType)) { list.Add(@"GemMaterialType='" + SqlText(gsv.GemMaterialType) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GemSpecies)) { list.Add(@"GemSpecies='" + SqlText(gsv.GemSpecies) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GemTransparent)) { list.Add(@"GemTransparent='" + SqlText(gsv.GemTransparent) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GemNeatness)) { list.Add(@"GemNeatness='" + SqlText(gsv.GemNeatness) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GemCutGrade)) { list.Add(@"GemCutGrade='" + SqlText(gsv.GemCutGrade) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GemColor)) { list.Add(@"GemColor='" + SqlText(gsv.GemColor) + "'"); }


                    if (gsv.GoodsRing > 0) { list.Add(@"GoodsRing=" + gsv.GoodsRing); }
                    break;
                case enumModelType.ELRANOMetal:
                    if (!string.IsNullOrEmpty(gsv.GoodsMaterial)) { list.Add(@"GoodsMaterial='" + SqlText(gsv.GoodsMaterial) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GoodsStyle)) { list.Add(@"GoodsStyle='" + SqlText(gsv.GoodsStyle) + "'"); }
                    break;
                case enumModelType.ELRANODiamond:
                    if (!string.IsNullOrEmpty(gsv.GemColor)) { list.Add(@"GemColor='" + SqlText(gsv.GemColor) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GemCutGrade)) { list.Add(@"GemCutGrade='" + SqlText(gsv.GemCutGrade) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GoodsStyle)) { list.Add(@"GoodsStyle='" + SqlText(gsv.GoodsStyle) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GemNeatness)) { list.Add(@"GemNeatness='" + SqlText(gsv.GemNeatness) + "'"); }
                    if (!string.IsNullOrEmpty(gsv.GemShape)) { list.Add(@"GemShape='" + SqlText(gsv.GemShape) + "'"); }
                    if (gsv.MainGemWeight > 0)
                    {
                        // Matches within 0.2 either side, so a MainGemWeight of 1.0 gives "between
                        // 0.8 and 1.2".
                        list.Add(string.Format("MainGemWeight between {0} and {1}", gsv.MainGemWeight - .2, gsv.MainGemWeight + .2));
                    }
                    break;
                default:
                    break;
            }
            // Needs HeighPrice above 0. PriceMode 1 filters SharePrice and any other mode filters
            // LabelPrice. Equal bounds become an equality, so 500/500 gives LabelPrice=500, and
            // bounds 100/500 give an inclusive range.
            if (gsv.LowPrice >= 0 && gsv.HeighPrice > 0)
            {
                if (gsv.PriceMode == 1)
                {
                    if (gsv.LowPrice == gsv.HeighPrice)
                    {
                        list.Add("SharePrice=" + gsv.LowPrice);
                    }
                    else
                    {
                        list.Add("SharePrice>=" + gsv.LowPrice);
                        list.Add("SharePrice<=" + gsv.HeighPrice);
                    }
                }
                else
                {
                    if (gsv.LowPrice == gsv.HeighPrice)
                    {
                        list.Add("LabelPrice=" + gsv.LowPrice);
                    }
                    else
                    {
                        list.Add("LabelPrice>=" + gsv.LowPrice);
                        list.Add("LabelPrice<=" + gsv.HeighPrice);
                    }
                }
            }
            string where = "";
            if (list.Count > 0)
            {
                where = " " + string.Join(" and ", list.ToArray());
            }
            return where;
        }
        /// <summary>
        /// Unlike the other Where overloads, this one can return an empty string when no filter is
        /// set and GoodsState is outside 0, 1, 2 and 4. Callers that append it after "and" depend
        /// on at least one condition being present.
        /// </summary>
        static string Where(SaleSearch ss)
        {

            List<string> list = new List<string>();
            switch (ss.ModelType)
            {
                case enumModelType.ELRANOGoods:

                    if (ss.IsAgent)
                    {
                        // When IsAgent is set, only goods whose SourcePerson equals Agent match,
                        // and a null Agent becomes ''.
                        list.Add(@"SourcePerson='" + SqlText(ss.Agent) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(ss.GoodsMaterial)) { list.Add(@"GoodsMaterial='" + SqlText(ss.GoodsMaterial) + "'"); }
                    if (!string.IsNullOrWhiteSpace(ss.GoodsStyle)) { list.Add(@"GoodsStyle='" + SqlText(ss.GoodsStyle) + "'"); }
                    if (!string.IsNullOrWhiteSpace(ss.GoodsTheme)) { list.Add(@"GoodsTheme='" + SqlText(ss.GoodsTheme) + "'"); }

                    if (ss.IsECGoods == 1)
                    {
                      
                        // IsECGoods 1 removes goods that already have any HCTECIndex entry.
                        list.Add(@" ID not in (select GoodsID as id from HCTECIndex) ");
              
                    }
                    break;
                case enumModelType.ELRANODiamond:
                    if (!string.IsNullOrWhiteSpace(ss.GemCutGrade)) { list.Add(@"GemCutGrade='" + SqlText(ss.GemCutGrade) + "'"); }
                    if (!string.IsNullOrWhiteSpace(ss.GemNeatness)) { list.Add(@"GemNeatness='" + SqlText(ss.GemNeatness) + "'"); }
                    if (!string.IsNullOrWhiteSpace(ss.GemShape)) { list.Add(@"GemShape='" + SqlText(ss.GemShape) + "'"); }
                    if (!string.IsNullOrWhiteSpace(ss.GemColor)) { list.Add(@"GemColor='" + SqlText(ss.GemColor) + "'"); }
                    if (ss.GemMainWeight > 0)
                    {
                        list.Add(string.Format("GemMainWeight between {0} and {1}", ss.GemMainWeight - .2, ss.GemMainWeight + .2));
                    }

                    break;
                case enumModelType.ELRANOMetal:

                    if (!string.IsNullOrWhiteSpace(ss.GoodsMaterial)) { list.Add(@"GoodsMaterial='" + SqlText(ss.GoodsMaterial) + "'"); }
                    if (!string.IsNullOrWhiteSpace(ss.GoodsStyle)) { list.Add(@"GoodsStyle='" + SqlText(ss.GoodsStyle) + "'"); }

                    break;
            }


            if (ss.ShopNumber > 0)
            {
                list.Add("GoodsShopNumber=" + ss.ShopNumber);
            }

            if (!string.IsNullOrWhiteSpace(ss.KeyWords))
            {
                list.Add(string.Format("(GoodsDescription like '%{0}%' or GoodsName like '%{0}%' )", SqlText(ss.KeyWords)));
            }

            if (!string.IsNullOrWhiteSpace(ss.GoodsNumber))
            {
                // The goods-number search also matches the certificate number, so one term covers
                // both.
                list.Add(string.Format(@"( GoodsNumber like '%{0}%' or GoodsCertificateNumber like '%{0}%')", SqlText(ss.GoodsNumber)));
            }
            // Maps the state code to stock columns; the existing comment gives the meaning of each
            // code.
            switch (ss.GoodsState)
            {
                case 0:
                     list.Add(@"StockAvialiableCount>0  ");
                    break;
                case 1:
                     list.Add(@"StockSaleCount>0 and StockAvialiableCount >-1" );
                    break;
                case 2:
                     list.Add( @"StockLendCount>0 and StockAvialiableCount >-1" );
                    break;
                case 4:
                    //0没有1已销售2借出4展示
                     list.Add( @"StockAvialiableCount=-1" );
                    break;
                default:
                    break;
            }

            // Always filters LabelPrice here. HighPrice 0 turns the price filter off, and equal
            // bounds become an equality.
            if (ss.LowPrice >= 0 && ss.HighPrice > 0)
            {
                if (ss.LowPrice == ss.HighPrice)
                {
                    list.Add("LabelPrice=" + ss.LowPrice);
                }
                else
                {
                    list.Add("LabelPrice>=" + ss.LowPrice);
                    list.Add("LabelPrice<=" + ss.HighPrice);
                }
            }

            string where = "";
            if (list.Count > 0)
            {
                where = " " + string.Join(" and ", list.ToArray());
            }
            return where;
        }
        /// <summary>
        /// Always returns at least the stock condition StockAvialiableCount&gt;-1. Each of the
        /// three model types also adds an unconditional weight range, so LowWeight and HighWeight
        /// must be set even when only material or style is of interest.
        /// </summary>
        static string Where(WeightSearch ss)
        {

            List<string> list = new List<string>();

            list.Add("StockAvialiableCount>-1 ");
            switch (ss.ModelType)
            {
                case enumModelType.ELRANODiamond:
                    if (!string.IsNullOrWhiteSpace(ss.GoodsMaterial))
                    {
                        list.Add(@"GoodsMaterial='" + SqlText(ss.GoodsMaterial) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(ss.GoodsStyle))
                    {
                        list.Add(@"GoodsStyle='" + SqlText(ss.GoodsStyle) + "'");
                    }

                    // Diamonds are filtered on GemMainWeight, while the other two types use
                    // GoodsWeight. The range is inclusive, since SQL BETWEEN includes both ends.
                    list.Add(string.Format("GemMainWeight between {0} and {1} ", ss.LowWeight, ss.HighWeight));

                    break;
                case enumModelType.ELRANOGoods:
                    if (!string.IsNullOrWhiteSpace(ss.GoodsMaterial))
                    {
                        list.Add(@"GoodsMaterial='" + SqlText(ss.GoodsMaterial) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(ss.GoodsStyle))
                    {
                        list.Add(@"GoodsStyle='" + SqlText(ss.GoodsStyle) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(ss.GoodsTheme))
                    {
                        list.Add(@"GoodsTheme='" + SqlText(ss.GoodsTheme) + "'");
                    }
                    list.Add(string.Format("GoodsWeight between {0} and {1} ", ss.LowWeight, ss.HighWeight));
                    break;
                case enumModelType.ELRANOMetal:
                    if (!string.IsNullOrWhiteSpace(ss.GoodsMaterial))
                    {
                        list.Add(@"GoodsMaterial='" + SqlText(ss.GoodsMaterial) + "'");
                    }
                    if (!string.IsNullOrWhiteSpace(ss.GoodsStyle))
                    {
                        list.Add(@"GoodsStyle='" + SqlText(ss.GoodsStyle) + "'");
                    }


                    list.Add(string.Format("GoodsWeight between {0} and {1} ", ss.LowWeight, ss.HighWeight));

                    break;

            }


            string where = " " + string.Join(" and ", list.ToArray());
            return where;
        }


        /// <summary>
        /// Runs sql and appends one view per row to the caller's list. The query must return the
        /// columns named in selectgoodsview, since they are read by name. A row whose values fail
        /// to parse is skipped without notice. Connection or query errors are mailed, logged, and
        /// rethrown as a new Exception carrying the original text.
        /// </summary>
        public static void ExcuteSelectELRANOGoodsView(enumModelType modelType, List<ELRANOGoodsView> lisre, string sql)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(CONNECTIONSTRING))
                {
                    conn.Open();

                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;

                    cmd.CommandText = sql;
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            try
                            {
                                var view = new ELRANOGoodsView();
                                // ModelType comes from the caller, not from the row, so it must
                                // match the table the query read.
                                view.ModelType = modelType;
                                view.ID = dr["ID"].ToString();
                                view.GoodsNumber = dr["GoodsNumber"].ToString();
                                view.GoodsName = dr["GoodsName"].ToString();
                                // A NULL column turns into "" through ToString, and the parse then
                                // throws. The inner catch makes that row disappear from the list.
                                view.GoodsShopNumber = int.Parse(dr["GoodsShopNumber"].ToString());
                                view.LabelPrice = float.Parse(dr["LabelPrice"].ToString());
                                view.SharePrice = float.Parse(dr["SharePrice"].ToString());
                                view.StockAvialiableCount = int.Parse(dr["StockAvialiableCount"].ToString());
                                // Holds PCPhotoCount, or PicNames for diamonds and metals through
                                // the alias in selectgoodsview.
                                view.ImageNames = dr["PCPhotoCount"].ToString();
                                lisre.Add(view);
                            }catch
                            {
 
                            }

                           
                        }

                    }

                }
            }
            catch ( Exception em)
            {
                WriteEmailLog(string.Format("exec select error sql {0}  error {1}", sql, em.ToString()), "SQL EXC", "alerts@mail.example");
                WriteLog("exec select error sql {0}  error {1}", sql, em.ToString());
                throw new Exception(em.ToString());
            }
        }

        /// <summary>
        /// Raises the goodssort counter of one goods row: by 20 for a detail view and by 1 for a
        /// list appearance. The change commits only when exactly one row was updated. Any other log
        /// type leaves the command text empty, so ExecuteNonQuery throws, and the catch logs the
        /// error and returns false.
        /// </summary>
        public static bool IncGoodsSort(enumLogType type, string id)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(CONNECTIONSTRING))
                {

                    conn.Open();
                    using (SqlTransaction tran = conn.BeginTransaction())
                    {
                        SqlCommand cmd = conn.CreateCommand();
                        cmd.Transaction = tran;
                        switch (type)
                        {
                            case enumLogType.GetGoodsDetail:
                                cmd.CommandText = "update hctgoods set goodssort=goodssort+" + 20 + " where id='" + SqlText(id) + "'";
                                break;

                            case enumLogType.GetGoodsList:
                                cmd.CommandText = "update hctgoods set goodssort=goodssort+" + 1 + " where id='" + SqlText(id) + "'";
                                break;
                            default:
                                break;
                        }

                        if (cmd.ExecuteNonQuery() == 1)
                        {
                            tran.Commit();
                            return true;
                        }
                        else
                        {
                            tran.Rollback();
                            return false;
                        }
                    }

                }
            }
            catch (Exception e)
            {
                WriteLog(enumLogType.Error, "IncGoodsSort", e.Message);
                return false;
            }

        }
        /// <summary>
        /// Appends one line to log\&lt;year&gt;_&lt;month&gt;_&lt;day&gt;_log.txt under the
        /// application base directory. Month and day are not zero-padded, so one file is written
        /// per calendar day. The log folder must already exist, because FileMode.Append creates the
        /// file but not the directory.
        /// </summary>
        public static void WriteLog(enumLogType type, params string[] args)
        {
            string targetDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");

                var now = System.DateTime.Now;
                targetDir = Path.Combine(targetDir, String.Format("{0}_{1}_{2}_log.txt", now.Year, now.Month, now.Day));
                   // FileShare.Write lets other writers keep the file open while this one appends,
                   // so concurrent calls can each add their line.
                   using (FileStream sw = new FileStream(targetDir, FileMode.Append, FileAccess.Write, FileShare.Write, 8, FileOptions.Asynchronous))
            {
                using (StreamWriter sww = new StreamWriter(sw, Encoding.UTF8))
                {
                    var msg = String.Format("时间:{0},日志类型:{1},内容:{2}", System.DateTime.Now.ToString(), type.ToString(), string.Join(",", args));
                    sww.Write(msg + "\r\n");


                    sww.Flush();
                    sww.Dispose();
                }
            }

        }
        /// <summary>
        /// Same as the enum WriteLog but writes to files prefixed "ec_". The type argument is
        /// written as given.
        /// </summary>
        public static void WriteECLog(string type,params  string[] args)
        {
            string targetDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");

            var now = System.DateTime.Now;
            targetDir = Path.Combine(targetDir, String.Format("ec_{0}_{1}_{2}_log.txt", now.Year, now.Month, now.Day));
            using (FileStream sw = new FileStream(targetDir, FileMode.Append, FileAccess.Write, FileShare.Write, 8, FileOptions.Asynchronous))
            {
                using (StreamWriter sww = new StreamWriter(sw, Encoding.UTF8))
                {
                    var msg = String.Format("时间:{0},日志类型:{1},内容:{2}", System.DateTime.Now.ToString(), type.ToString(), string.Join(",", args));
                    sww.Write(msg + "\r\n");


                    sww.Flush();
                    sww.Dispose();
                }
            }

        }

        /// <summary>
        /// fname is itself a format string that receives year, month and day as {0}, {1} and {2},
        /// so "{0}_{1}.txt" gives a monthly file name. A name with no placeholders, such as
        /// "sql.txt", always writes the same file, and a stray brace makes string.Format throw.
        /// </summary>
        public static void WriteLogInPath(string fname,int type, params string[] args)
        {
            string targetDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");

            var now = System.DateTime.Now;
            targetDir = Path.Combine(targetDir, String.Format(fname, now.Year, now.Month, now.Day));
            using (FileStream sw = new FileStream(targetDir, FileMode.Append, FileAccess.Write, FileShare.Write, 8, FileOptions.Asynchronous))
            {
                using (StreamWriter sww = new StreamWriter(sw, Encoding.UTF8))
                {
                    var msg = String.Format("时间:{0},日志类型:{1},内容:{2}", System.DateTime.Now.ToString(), type.ToString(), string.Join(",", args));
                    sww.Write(msg + "\r\n");


                    sww.Flush();
                    sww.Dispose();
                }
            }

        }
        /// <summary>
        /// Error log. Calls whose first argument is a string, not an enumLogType, resolve here and
        /// go to the _log_error.txt file for the day.
        /// </summary>
        public static void WriteLog(string ErrorModel, params string[] args)
        {
            string targetDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");

            var now = System.DateTime.Now;
            targetDir = Path.Combine(targetDir, String.Format("{0}_{1}_{2}_log_error.txt", now.Year, now.Month, now.Day));
            using (FileStream sw = new FileStream(targetDir, FileMode.Append, FileAccess.Write, FileShare.Write, 8, FileOptions.Asynchronous))
            {
                using (StreamWriter sww = new StreamWriter(sw, Encoding.UTF8))
                {
                    var msg = String.Format("时间:{0},日志类型:{1},内容:{2}", System.DateTime.Now.ToString(), ErrorModel, string.Join(",", args));
                    sww.Write(msg + "\r\n");


                    sww.Flush();
                    sww.Dispose();
                }
            }
        }


        /// <summary>
        /// Reads one row by id from the table named after modelType, using the detail column list
        /// for that type and id. The row is returned as a JSON object string, or null when no row
        /// exists or reading fails. For ELRANOGoods the id must have at least seven characters.
        /// </summary>
        public static string GetPropertyOfId(string id, enumModelType modelType)
        {


            try
            {
                string sql = "";
                using (SqlConnection conn = new SqlConnection(CONNECTIONSTRING))
                {

                    conn.Open();
                    SqlCommand cmd = conn.CreateCommand();
                    sql = string.Format("select {0} from  {2} where id='{1}'", GetSelectByModelType(modelType, id), SqlText(id), modelType);
                    cmd.CommandText = sql;
                    // The reader is consumed inside GetJsonFromSqlCmd before the using block
                    // closes the connection.
                    return GetJsonFromSqlCmd(cmd);
                }
             
            }
            catch (Exception e)
            {
                throw e;
            }
        }  
        /// <summary>
        /// Turns every row into a JSON object string. Numbers are written bare, strings are quoted
        /// and escaped by JsonConvert.ToString, DateTime values are written with ToString in
        /// quotes, and NULLs become " ". Values of other types, such as decimal or bit, are left
        /// out of the object. A row (ID 'A1', Count 3) becomes {"ID":"A1","Count":3}. No rows give
        /// an empty list, and an error gives null after logging.
        /// </summary>
        public static List<string> GetJsonArrayFromSqlCmd(SqlCommand cmd)
        {
            List<string> array = new List<string>();
            try
            {
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        int i = 0;
                        StringBuilder str = new StringBuilder("{");
                        while (i < dr.VisibleFieldCount)
                        {

                            var v = dr.GetValue(i);
                            if (v is double)
                            {
                                str.Append(string.Format("\"{0}\":{1},", dr.GetName(i), dr.GetDouble(i))); i++;
                                continue;
                            }

                            if (v is float)
                            {
                                str.Append(string.Format("\"{0}\":{1},", dr.GetName(i), dr.GetFloat(i))); i++;
                                continue;
                            }

                            if (v is int)
                            {
                                str.Append(string.Format("\"{0}\":{1},", dr.GetName(i), dr.GetInt32(i))); i++;
                                continue;
                            }
                            if (v is string)
                            {
                                var value = dr.GetString(i);
                                if (value != null)
                                {
                                    str.Append(string.Format("\"{0}\":{1},", dr.GetName(i), Newtonsoft.Json.JsonConvert.ToString(value)));
                                }
                                else
                                {
                                    str.Append(string.Format("\"{0}\":\"\",", dr.GetName(i)));
                                }
                                i++;
                                continue;
                            }
                            if (v is DateTime) { var value = dr.GetDateTime(i); str.Append(string.Format("\"{0}\":\"{1}\",", dr.GetName(i), value.ToString())); i++; continue; }

                            if (v == null || v == DBNull.Value)
                            {
                                str.Append(string.Format("\"{0}\":\"{1}\",", dr.GetName(i), " "));
                                i++;
                                continue;
                            }
                            i++;
                        }
                        // Each field is written with a trailing comma, so the last one is trimmed
                        // before the brace closes. A row with no written fields becomes "{}".
                        array.Add((str.ToString()).TrimEnd(',') + '}');
                    }
                }

                return array;
            }
            catch (Exception ee)
            {
                WriteLog("error ", "GetJsonFromSqlCmd", ee.ToString()); return null;
            }
        }
        /// <summary>
        /// Builds a JSON object from the first row only. Just float, int, non-empty string and
        /// DateTime values are written; double, decimal, empty strings and NULLs are left out.
        /// Returns null when there is no row or when reading fails, in which case the error is
        /// logged.
        /// </summary>
        public static string GetJsonFromSqlCmd(SqlCommand cmd)
        {
            try
            {
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    StringBuilder str = new StringBuilder("{");
                    if (dr.Read())
                    {
                        for (int i = 0; i < dr.VisibleFieldCount; i++)
                        {

                            var v = dr.GetValue(i);

                            if (v is float) { str.Append(string.Format("\"{0}\":{1},", dr.GetName(i), dr.GetFloat(i))); }

                            if (v is int) { str.Append(string.Format("\"{0}\":{1},", dr.GetName(i), dr.GetInt32(i))); }
                            if (v is string)
                            {
                                var value = dr.GetString(i);
                                if (value != null && !string.IsNullOrEmpty(value))
                                {
                                    str.Append(string.Format("\"{0}\":{1},", dr.GetName(i), Newtonsoft.Json.JsonConvert.ToString(value)));
                                }

                            }
                            if (v is DateTime) { var value = dr.GetDateTime(i); str.Append(string.Format("\"{0}\":\"{1}\",", dr.GetName(i), value.ToString())); }

                        }
                        return (str.ToString()).TrimEnd(',') + '}';
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception e)
            {
                WriteLog("error ", "GetJsonFromSqlCmd", e.ToString()); return null;
            }
        }
     
        /// <summary>
        /// For ELRANOGoods the seventh character of the id picks the column list: 'F' picks
        /// SQLFCSelect, 'B' picks SQLBYSelect, and 'C' or 'Q' pick SQLCGSelect. Any other character
        /// falls through to " * ". An id shorter than seven characters makes the indexer throw.
        /// </summary>
        public static string GetSelectByModelType(enumModelType modelType, string id)
        {
            switch (modelType)
            {
                case enumModelType.ELRANOGoods:

                    switch (id[6])
                    {
                        case 'F':
                            return SQLFCSelect;

                        case 'B':
                            return SQLBYSelect;
                        case 'C':
                        case 'Q':
                            return SQLCGSelect;

                    }

                    break;
                case enumModelType.ELRANODiamond:
                    return SQLDiamondSelect;
                case enumModelType.ELRANOMetal:
                    return SQLMetalSelect;
                default:
                    return " * ";
            }



    
            return " * ";
        }

        /// <summary>
        /// Pushes a stock count of sale to one e-commerce channel. For ECType.苏宁 with a product
        /// code it first reads the item, then sets the stock on its first child item. A null or
        /// failed read returns ItemGetError. The outcome of the stock change is only logged, so the
        /// result is still Success. A null idec sends nothing and also returns Success.
        /// </summary>
        public static ECError ECSyncStock(ISuningClient client,int sale, string idec, string goodsid, ELRANO.Model.PrisaliaEnum.OperationType opType, EC.SDK.Model.ECType type)
        {
            switch (type)
            {
                case EC.SDK.Model.ECType.苏宁:
                    if (idec != null)
                    {
                        #region 苏宁同步库存

                        var queryRequest = new ItemGetRequest();
                        queryRequest.productCode = idec;
                        ItemGetResponse queryResponse = client.Execute(queryRequest);

                        if (queryResponse == null)
                        {
                            WriteECLog("ECSyncStock", "ItemGetRequest NULL", goodsid);
                            return ECError.ItemGetError;
                        }
                        if (queryResponse.respError == null )
                        {
                            switch (opType)
                            {
                                case OperationType.AddGoods:
                                case OperationType.UpdateGoods:
                                case OperationType.RemoveGoods:
                                case OperationType.ReviseStock:
                                    InventoryModifyRequest invSetReq2 = new InventoryModifyRequest();
                                    // destInvNum is text, so the count is concatenated with "" to
                                    // turn it into a string.
                                    invSetReq2.destInvNum = sale+"";
                                    // Only the first child item is updated. When the response has
                                    // no child items, the indexer throws and the exception reaches
                                    // the caller.
                                    invSetReq2.productCode = queryResponse.childItem[0].productCode;
                                 
                                    InventoryModifyResponse response2 = client.Execute(invSetReq2);
                                    if (response2 == null )
                                    {
                                        WriteECLog("ECSyncStock","出售失败","RESP NULL ",goodsid);
                                    }
                                    else if(response2.respError == null)
                                    {
                                        WriteECLog("ECSyncStock", "出售成功", "RESP ERROR ", goodsid);
                                    }else
                                    {
                                        WriteECLog("ECSyncStock", "出售失败", "RESP ERROR ", goodsid, response2.ToJson());
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // The read error is both mailed and written to the EC log before
                            // returning.
                            WriteEmailLog(type + "商品同步库存失败:" + goodsid+" "+ queryResponse.respError.ToString(), "电商同步库存", "alerts@mail.example");
                            WriteECLog("ECSyncStock", "ItemGetRequest ERROR", goodsid, queryResponse.respError.error_code);
                           return ECError.ItemGetError;
                        }

                        #endregion
                    }
                    return ECError.Success;
                case EC.SDK.Model.ECType.满艺网:

                    // ThirdPartyId is set to the goods id. The result of the call is not
                    // inspected, so this branch always returns Success unless the call throws.
                    SyvilioNetApi.UpdateOnSyvilioNet(new ELRANO.SyvilioModel.SyvilioModel()
                    {
                        ThirdPartyId = goodsid,
                        StockCount = sale
                    });
                    return ECError.Success;
                default:
                    return ECError.Success;

            }
        }


        /// <summary>
        /// Builds a new client on each call from the fixed endpoint and the app key and secret
        /// values set in this method.
        /// </summary>
        public static ISuningClient GetClient()
        {
                    string appUrl = "http://open.suning.com//api/http/sopRequest";
                    string appKey = "<suning-app-key>";
                    string appSecret = "<suning-app-secret>";
                    ISuningClient client = new DefaultSuningClient(appUrl, appKey, appSecret);

            return client;
        }
        /// <summary>
        /// Applies one price rule to every row that matches Where(saleSearch) in the table named by
        /// ModelType. BaseLabel sets shareprice to labelprice×p, so p 0.8 gives 80% of the label
        /// price. Down and Up move shareprice by the fraction p: with p 0.1 a price of 200 becomes
        /// 180 or 220. The change commits only if at least one row changed.
        /// </summary>
        public static bool ModifyPrice(float p, SaleSearch saleSearch, ELRANO.Model.PrisaliaEnum.PriceModifyType priceModifyType)
        {
            using (SqlConnection conn = new SqlConnection(CONNECTIONSTRING))
            {
                conn.Open();

                SqlCommand cmd = conn.CreateCommand();
                var where = Where(saleSearch);

                using (SqlTransaction tran = conn.BeginTransaction())
                {
                    cmd.Transaction = tran;
                    try
                    {
                        switch (priceModifyType)
                        {
                            case PriceModifyType.BaseLabel:
                                cmd.CommandText = string.Format("update {2} set shareprice=labelprice*{0}  where {1} ", p, where, saleSearch.ModelType);

                                break;
                            case PriceModifyType.BaseSharePriceDown:
                                cmd.CommandText = string.Format("update {2} set shareprice=shareprice-shareprice*{0}  where {1} ", p, where, saleSearch.ModelType);

                                break;
                            case PriceModifyType.BaseSharePriceUp:
                                cmd.CommandText = string.Format("update {2} set shareprice=shareprice+shareprice*{0}   where {1} ", p, where, saleSearch.ModelType);

                                break;
                            default:
                                break;
                        }

                        // An empty filter leaves "where" with nothing after it, and an unknown
                        // modify type leaves the command empty. Either way ExecuteNonQuery throws,
                        // and the catch rolls back and returns false.
                        if (cmd.ExecuteNonQuery() > 0)
                        {
                                        tran.Commit();
                            return true;
                        }
                        else
                        {
                                        tran.Rollback();
                            return false;
                        }
                    }
                    catch
                    {
                                tran.Rollback();
                        return false;
                    }
                }

            }
        }
    }
}
