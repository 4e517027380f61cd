/*
 * Plain data for a ware being uploaded: its price, id, selling flag and a list of SKU records,
 * each SKU repeating the ware id alongside its own stock and identifiers.
 */
using System.Collections.Generic;

namespace EC.SDK.Model
{
    public class JDUploadWare
    {
        public string JDPrice { get; set; }
        public string wareId { get; set; }

        public List<JDUploadWareSKU> SkuInfo { get; set; }

        public bool wareIsSelling { get; set; }

    }
    public class JDUploadWareSKU
    {
        public string wareId { get; set; }
        public string skuId { get; set; }
        public string GoodsId { get; set; }
        public int stock { get; set; }
        public string skuColorId { get; set; }
        public string skuColorValueId { get; set; }
        public long serialId { get; set; }
        public long versionId { get; set; }
    }
}
