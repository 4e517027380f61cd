/*
 * Holds the logged-in shop's session details as process-wide static fields that any code may read
 * or overwrite, plus a shared storage client and an MD5 helper.
 */
using System;
using System.Linq;
using System.Text;

using Aliyun.OpenServices;
using Aliyun.OpenServices.OpenStorageService;
using System.Security.Cryptography;

namespace PriviTra
{
    public class ShopInf
    {
        public static string UUID;
        public static ELRANO.Model.ELRANOModel.ELRANOAccountInfo AccountInfo = null;

        /// <summary>
        /// Company and shop numbers start at -1 and their names empty until assigned.
        /// </summary>
        public static int CompanyNumber = -1;
        public static string CompanyName = "";
        public static int ShopNumber = -1;
        public static string ShopName = "";
        public static int ShopOrder = 1;
        public static string ConfirmCode;
		public static float Coefficient;
        public static string Password;
        public static int Score;
        public static int ShopCount;
        public static string LoginUserName="";
        public static string Account="";
        public static string PhoneNumber="";
        public static string Address = "";
        public static string Version = "0.0";
        public static bool LabelPriceToSharePrice = true;

        public static int LoginSerialNumber = 0;
        public static DateTime SeverDate;

        /// <summary>
        /// The image store's keys come from the settings OSS_ACCESS_ID and OSS_ACCESS_KEY (environment).
        /// </summary>
        public static OssClient oss = new OssClient(Environment.GetEnvironmentVariable("OSS_ACCESS_ID"), Environment.GetEnvironmentVariable("OSS_ACCESS_KEY"), "oss.aliyuncs.com");

        public static string calcMD5(string s)
        {
            MD5 md5 = new MD5CryptoServiceProvider();
            var md5Array = md5.ComputeHash(Encoding.UTF8.GetBytes(s));
            // BitConverter yields dash-separated uppercase hex pairs; dropping the dashes leaves
            // 32 characters, e.g. "abc" gives 900150983CD24FB0D6963F7D28E17F72.
            string md5Str = string.Join("", BitConverter.ToString(md5Array).Split('-'));
            return md5Str;
        }



    }


}
