using teltero.Util;
using teltero.Domain;
using teltero.Models.CustomSaleModel;


namespace teltero.BizResponse.CustomSalesResponse
{
    /// <summary>
    /// ItemsaleareaGetResponse.
    /// </summary>
    public class ItemsaleareaGetResponse: AZalroniaResponse
    {			
    	/// <summary>
    	/// 省份列表
    	/// </summary>
    	private ProvList ProvList;
		/// <summary>
		/// 省份列表
		/// </summary>
		public ProvList provList
		{
			// The property name provProvList binds to the JSON key; the private field is not
			// serialized by default. It stays null if the key is absent.
			get { return ProvList; }
			set { ProvList = value; }
		}
		/// <summary>
		/// 市级列表
		/// </summary>
		private CityList CityList;
		/// <summary>
		/// 市级列表
		/// </summary>
		public CityList cityList
		{
			// This binds separately from provList, so either one can be null on its own. Check
			// each before use.
			get { return CityList; }
			set { CityList = value; }
		}
		
    }
}
