/*
 * Carries one logistics company's name and code as strings. Only the lowercase public properties
 * are visible outside, so the unusual casing of the private fields never reaches callers.
 */
using System;

namespace teltero.Models.CustomTransactionModel
{
    /// <summary>
    /// 散件_物流宝查询物流公司响应对象
    /// </summary>
    public class LogisticCompany
    {

        private String ExprEssCompanyNamE;
        private String ExprEssCompanyCodE;

		/**
		 * 物流公司名称
		 */
		public String expressCompanyName 
		{
			get{return ExprEssCompanyNamE;}
			set{ExprEssCompanyNamE=value; }
		}

		/**
		 * 物流公司编码
		 */
		public String expressCompanyCode 
		{
			get{return ExprEssCompanyCodE;}
			set{ExprEssCompanyCodE=value; }
		}
    }
}
