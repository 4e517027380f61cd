/*
 * Product record for an outside listing: selling flag, ids and names, a float price and Int32
 * stock, with weight, size, style, type and picture kept as strings.
 */
namespace ELRANO.SyvilioModel
{
   public class SyvilioModel
    {
       public bool IsSelling { get; set; }
       public string ThirdPartyId { get; set; }
       public string ProductName { get; set; }
       public string PartnerName { get; set; }
       public float ProductPrice { get; set; }//0.2 进入对方平台 用的是这个价格            
       public int StockCount { get; set; }   //库存
       public string Weight { get; set; }
       public string ProductStyle { get; set; }
       public string ProductTypeName { get; set; }
       public string ProductPicture { get; set; }
       public string ProductSize { get; set; }
    }
}
