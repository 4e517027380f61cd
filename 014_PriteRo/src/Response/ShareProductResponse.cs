/*
 * Response carrying a list of Product objects, a separate count and a string named GenerateHQL,
 * all set by the caller.
 */
using System;
using System.Collections.Generic;

namespace PriteRo.Response
{
	#region ShareProductResponse

	[Serializable]
	public class ShareProductResponse : PrisaliaResponse {

		#region Constructors (1) 

		public ShareProductResponse() { }

		#endregion Constructors 

		#region Properties (3) 
        private string generateHQL;
        public string GenerateHQL 
        {
            get { return generateHQL; }
            set { generateHQL = value; }
        }
        /// <summary>
        /// Independent of Result, so it need not equal Result.Count, and it defaults to 0.
        /// </summary>
        private int allCount;
        public int AllCount 
        {
            get { return allCount; }
            set { allCount = value; }
        }
        /// <summary>
        /// Null until assigned, so readers should not assume an empty list.
        /// </summary>
        private List<Product> result;
        public List<Product> Result  {
            get { return result; }
            set { result = value; }
        }
		#endregion Properties 
	}
	#endregion ShareProductResponse
}
