/*
 * Maps DAL interface types to implementation class names and builds the implementations by
 * reflection from one separately loaded assembly. Mappings come from an XML file of root/inf/imp
 * elements in the application directory, from an XML string, or from Register. The static
 * constructor loads the assembly and writes the default XML if the file is missing. GetInstance
 * resolves an interface through infImpMap, then caches the implementation's parameterless
 * constructor in infImpConstructMap so later calls skip the name lookup. All state is static and
 * shared process-wide: LoadDefault replaces both maps, while the other loaders and Register only
 * add or overwrite entries.
 */
using System;
using System.Linq;
using System.Text;
using System.Reflection;
using System.IO;
using System.Xml;
using System.Collections.Concurrent;

namespace ELRANO.DALInterface
{
    public class InterfaceRegister
    {

        /// <summary>
        /// default data for init infCofig.xml
        /// </summary>
        static string defaultXmlContent = @"<?xml version=""1.0"" encoding=""utf-8"" ?><root><inf name=""ELRANO.DALInterface.JingDong.IJDProductDAL""><imp name=""ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp.jdProductDAL"" /></inf><inf name=""ELRANO.DALInterface.JingDong.IJDProductDALAdapter""><imp name=""ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp.JDProductAdapter"" /></inf><inf name=""ELRANO.DALInterface.JingDong.IJDProductSingleDAL""><imp name=""ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp.JDProductSingleDAL"" /></inf><inf name=""ELRANO.DALInterface.ValbeRioInterface.IValbeRioDAL""><imp name=""ELRANO.PRISALIA.WEBAPI.Models.ValbeRioImp.valbeRioDAL"" /></inf></root>";

        /// <summary>
        /// 预设实现类的全名
        /// </summary>
        public static string JDPRODUCTADAPER = "ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp.JDProductAdapter";
        /// <summary>
        /// 预设实现类的全名
        /// </summary>
        public static string JDPRODUCTDAL = "ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp.jdProductDAL";
        /// <summary>
        /// 预设实现类的全名
        /// </summary>
        public static string JDPRODUCTSINGLEDAL = "ELRANO.PRISALIA.WEBAPI.Models.JDProductDALImp.JDProductSingleDAL";

        /// <summary>
        /// 实现类所在的程序集
        /// </summary>
        private static Assembly infAsm = null;

        /// <summary>
        /// dll路径
        /// </summary>
        private static string asmPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"ELRANO.PRISALIA.WEBAPI.Models.dll");

        /// <summary>
        /// 配置信息
        /// </summary>
        private static string infconfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"infConfig.xml");


        /// <summary>
        /// 接口与实现类全名的对应关系，每个接口实现只保存一份
        /// </summary>
        private static ConcurrentDictionary<Type, string> infImpMap = new ConcurrentDictionary<Type, string>();

        /// <summary>
        /// 依赖注入
        /// </summary>
        private static ConcurrentDictionary<Type, ConstructorInfo> infImpConstructMap = new ConcurrentDictionary<Type, ConstructorInfo>();


        static InterfaceRegister()
        {

            // Runs on first use of the class; if the DLL is missing or fails to load, the type
            // initializer throws and every later access to InterfaceRegister fails with
            // TypeInitializationException.
            infAsm = Assembly.LoadFrom(asmPath);
            ////将注入文件写入应用程序运行目录
            string targetPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"infConfig.xml");
            if (!File.Exists(targetPath))
            {
                StreamWriter sw = new StreamWriter(targetPath, false, Encoding.UTF8);
                sw.Write(defaultXmlContent);
                sw.Flush();
                sw.Dispose();
            }
        }

        /// <summary>
        /// Appends an inf/imp pair to the current config file and rewrites it, but leaves infImpMap
        /// untouched, so the pair takes effect only after LoadDefault or LoadConfigFromFile. Adding
        /// the same interface twice leaves two inf elements; on reload the later one wins because
        /// initXmlMap overwrites.
        /// </summary>
        public void AddSetting(string infName, string impName)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            FileStream fs = new FileStream(infconfig, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            doc.Load(fs);
            fs.Dispose();
            XmlNode root = doc.SelectSingleNode("root");
            XmlElement inf = doc.CreateElement("inf");
            inf.SetAttribute("name", infName);
            XmlElement imp = doc.CreateElement("imp");
            imp.SetAttribute("name", impName);
            inf.AppendChild(imp);
            root.AppendChild(inf);
            StreamWriter sw = new StreamWriter(infconfig, false, Encoding.UTF8);
            sw.Write(doc.InnerXml);
            // If the file is later deleted, LoadDefault recreates it with this entry included.
            defaultXmlContent = doc.InnerXml;
            sw.Flush();
            sw.Dispose();
        }
        /// <summary>
        /// 设置实现dll
        /// </summary>
        /// <param name="filepath"></param>
        public static void SetImplementDLL(string filepath)
        {
            try
            {
                // Reloads only when the path differs; infImpConstructMap is not cleared, so
                // interfaces already instantiated keep the constructors from the earlier assembly
                // until LoadDefault runs.
                if (infAsm == null || !string.Equals(filepath, asmPath))
                {
                    infAsm = Assembly.LoadFrom(filepath);
                    asmPath = filepath;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public static void LoadDefault()
        {
            // Replacing both maps drops every mapping, including ones from Register or
            // LoadConfigFromString, before reading infconfig, which may be a path set by an
            // earlier LoadConfigFromFile.
            infImpMap = new ConcurrentDictionary<Type, string>();
            infImpConstructMap = new ConcurrentDictionary<Type, ConstructorInfo>();
            if (File.Exists(infconfig)) LoadConfigFromFile(infconfig);
            else
            {
                StreamWriter sw = new StreamWriter(infconfig, false, Encoding.UTF8);
                sw.Write(defaultXmlContent);
                sw.Flush();
                sw.Dispose();
                LoadConfigFromFile(infconfig);

            }
        }

        /// <summary>
        /// 手动加载设置
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="impClassName"></param>
        public static void Register<T>(string impClassName) where T : IDALBase
        {
            var inf = typeof(T);
            // Overwrites any earlier mapping for T, but a constructor already cached for T still
            // wins in GetInstance until LoadDefault clears the cache.
            infImpMap.AddOrUpdate(inf, impClassName, (p, q) => impClassName);
        }

        /// <summary>
        /// 手动设置，并实例化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="inf"></param>
        /// <returns></returns>
        public static T GetInstance<T>(T inf) where T : IDALBase
        {
            // The argument is ignored; only its static type T selects the mapping.
            return GetInstance<T>();
        }

        /// <summary>
        /// 实例类
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T GetInstance<T>() where T : IDALBase
        {
            var inf = typeof(T);
            if (!infImpMap.ContainsKey(inf))
            {
                throw new Exception("未注册接口实现");
            }
            var impclass = infImpMap[inf];
            if (infImpConstructMap.ContainsKey(inf))
                return (T)infImpConstructMap[inf].Invoke(null);
            // CreateInstance searches infAsm alone and returns null if the name is absent, making
            // GetType throw; on this first call the implementation is constructed twice, here and
            // by the cached constructor below.
            var imp = infAsm.CreateInstance(impclass);
            // Without a public parameterless constructor cons is null, is cached as null, and
            // Invoke throws NullReferenceException on this and every later call for T.
            ConstructorInfo cons = imp.GetType().GetConstructor(new Type[] { });
            infImpConstructMap.AddOrUpdate(inf, cons, (p, q) => cons);
            return (T)cons.Invoke(null);
        }


        /// <summary>
        /// 从文件中加载配置
        /// </summary>
        /// <param name="xmlfileinfo"></param>
        public static void LoadConfigFromFile(string xmlfileinfo)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            FileStream fs = new FileStream(xmlfileinfo, FileMode.Open, FileAccess.Read, FileShare.Write);
            doc.Load(fs);
            fs.Dispose();
            // Entries are added to the current maps, not replacing them, and only after a
            // successful parse does infconfig switch to this path, redirecting later AddSetting
            // and LoadDefault calls.
            initXmlMap(doc);
            infconfig = xmlfileinfo;
        }

        private static void initXmlMap(XmlDocument doc)
        {
            XmlElement rootelement = doc.DocumentElement;
            var pairs = rootelement.SelectNodes("/root/inf");
            foreach (XmlElement item in pairs.Cast<XmlElement>())
            {
                // A missing name attribute or imp child makes SelectSingleNode return null and
                // .Value throw, aborting the load with earlier entries already added.
                var infname = item.SelectSingleNode("@name").Value;
                var imgname = item.SelectSingleNode("imp/@name").Value;
                // Type.GetType takes the name literally, so stray whitespace in a name, or a
                // type outside this assembly
                // without an assembly-qualified name gives null, and the AddOrUpdate call below
                // then throws ArgumentNullException.
                var inftype = Type.GetType(infname);
                // Only the interface is resolved here; the implementation stays a string until
                // GetInstance looks it up in infAsm.
                infImpMap.AddOrUpdate(inftype, imgname, (p, q) => imgname);
            }
        }
        /// <summary>
        /// 从配置字符串中加载
        /// </summary>
        /// <param name="xmlcontent"></param>
        public static void LoadConfigFromString(string xmlcontent)
        {
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xmlcontent);
            // Unlike LoadConfigFromFile, infconfig is left unchanged.
            initXmlMap(doc);
        }

    }
}
