/*
 * Data model for a child user record: eighteen string values, each kept in a private field and
 * exposed through a lowercase public property with a plain get and set. It holds no logic,
 * defaults or checks. Every value is whatever the deserializer or a caller assigned, and unset
 * values stay null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using teltero.Parsers;

namespace teltero.Models.CustomCloudModel
{
    public class QueryChildUserInfo
    {

        private string WorkNum;
		public string workNum
		{
		    get { return WorkNum; }
		    set { WorkNum = value; }
		}

        /// <summary>
        /// mainCustNum and custNum are independent strings, and nothing in this class links or
        /// compares them.
        /// </summary>
        private string MainCustNum;
		public string mainCustNum
		{
		    get { return MainCustNum; }
		    set { MainCustNum = value; }
		}

        private string CustNum;
		public string custNum
		{
		    get { return CustNum; }
		    set { CustNum = value; }
		}

        private string CustType;
		public string custType
		{
		    get { return CustType; }
		    set { CustType = value; }
		}

        private string Email;
		public string email
		{
		    get { return Email; }
		    set { Email = value; }
		}

        private string CustName;
		public string custName
		{
		    get { return CustName; }
		    set { CustName = value; }
		}

        private string Name;
		public string name
		{
		    get { return Name; }
		    set { Name = value; }
		}

        private string NickName;
		public string nickName
		{
		    get { return NickName; }
		    set { NickName = value; }
		}

        private string TeamName;
		public string teamName
		{
		    get { return TeamName; }
		    set { TeamName = value; }
		}

        /// <summary>
        /// Like custType, gender is a free string, and no allowed values are enforced here.
        /// </summary>
        private string Gender;
		public string gender
		{
		    get { return Gender; }
		    set { Gender = value; }
		}

        private string Company;
		public string company
		{
		    get { return Company; }
		    set { Company = value; }
		}

        private string Tel;
		public string tel
		{
		    get { return Tel; }
		    set { Tel = value; }
		}

        private string Dept;
		public string dept
		{
		    get { return Dept; }
		    set { Dept = value; }
		}

        /// <summary>
        /// The property keeps the spelling extensioNum; renaming it would change the name that
        /// callers and Newtonsoft.Json bind to.
        /// </summary>
        private string ExtensioNum;
		public string extensioNum
		{
		    get { return ExtensioNum; }
		    set { ExtensioNum = value; }
		}

        private string Password;
		public string password
		{
		    get { return Password; }
		    set { Password = value; }
		}

        /// <summary>
        /// createTime and updateTime stay raw strings, and any date parsing is left to callers.
        /// </summary>
        private string CreateTime;
		public string createTime
		{
		    get { return CreateTime; }
		    set { CreateTime = value; }
		}

        private string UpdateTime;
		public string updateTime
		{
		    get { return UpdateTime; }
		    set { UpdateTime = value; }
		}

        private string State;
		public string state
		{
		    get { return State; }
		    set { State = value; }
		}
    }
}
