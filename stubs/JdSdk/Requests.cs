// Stand-in for the JD open-platform SDK: the requests and responses the project uses, each
// handled against the local store of JdClient.cs (see the note there).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JdSdk.Response.Category;
using JdSdk.Response.Imgzone;
using JdSdk.Response.Ware;

namespace JdSdk.Response.Category
{
    public class CategoryItem { public long? Id { get; set; } public long? Fid { get; set; } public string Name { get; set; } public string Status { get; set; } public int? Lev { get; set; } }
    public class AttributeItem { public long? Aid { get; set; } public long? InputType { get; set; } public string Cid { get; set; } public string Name { get; set; } public string Status { get; set; } }
    public class AttValueItem { public long? Vid { get; set; } public long? Aid { get; set; } public string Name { get; set; } public string Status { get; set; } }
    public class CategorySearchResponse : JdResponse { public List<CategoryItem> Category { get; set; } }
    public class CategoryAttributeSearchResponse : JdResponse { public List<AttributeItem> Attributes { get; set; } }
    public class CategoryAttributeValueSearchResponse : JdResponse { public List<AttValueItem> AttValues { get; set; } }
}

namespace JdSdk.Request.Category
{
    public class CategorySearchRequest : JdRequestBase<CategorySearchResponse>
    {
        /// <summary>
        /// Unlike the JD SDK, where a request is sent over HTTP to the open platform and the
        /// response is parsed from its reply, each request in this stub fills its response in its
        /// Handle method by reading and changing the local JdStore, so results depend only on what
        /// that store holds.
        /// </summary>
        internal override void Handle(JdStore s, CategorySearchResponse r)
        {
            r.Category = s.Categories.Select(c => new CategoryItem { Id = long.Parse(c.cId), Fid = long.Parse(c.cfId), Name = c.cname, Status = c.cstatus, Lev = int.Parse(c.level) }).ToList();
        }
    }

    public class CategoryAttributeSearchRequest : JdRequestBase<CategoryAttributeSearchResponse>
    {
        public string Cid { get; set; }
        internal override void Handle(JdStore s, CategoryAttributeSearchResponse r)
        {
            r.Attributes = s.Attributes.Where(a => a.cid == Cid).Select(a => new AttributeItem { Aid = long.Parse(a.aid), InputType = a.inputtype, Cid = a.cid, Name = a.name, Status = a.status }).ToList();
        }
    }

    public class CategoryAttributeValueSearchRequest : JdRequestBase<CategoryAttributeValueSearchResponse>
    {
        /// <summary>Attribute ids, comma-separated.</summary>
        public string Avs { get; set; }
        internal override void Handle(JdStore s, CategoryAttributeValueSearchResponse r)
        {
            var aids = (Avs ?? "").Split(',');
            r.AttValues = s.Values.Where(v => aids.Contains(v.aid)).Select(v => new AttValueItem { Vid = long.Parse(v.vid), Aid = long.Parse(v.aid), Name = v.name, Status = v.status }).ToList();
        }
    }
}

namespace JdSdk.Response.Imgzone
{
    public class ImgzonePictureUploadResponse : JdResponse { public string PictureUrl { get; set; } public string PictureId { get; set; } }
}

namespace JdSdk.Request.Imgzone
{
    public class ImgzonePictureUploadRequest : JdRequestBase<ImgzonePictureUploadResponse>
    {
        public byte[] ImageData { get; set; }
        public long PictureCateId { get; set; }

        internal override void Handle(JdStore s, ImgzonePictureUploadResponse r)
        {
            var d = ImageData ?? new byte[0];
            bool jpg = d.Length > 2 && d[0] == 0xFF && d[1] == 0xD8, png = d.Length > 4 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G';
            bool gif = d.Length > 3 && d[0] == 'G' && d[1] == 'I' && d[2] == 'F', bmp = d.Length > 2 && d[0] == 'B' && d[1] == 'M';
            if (!(jpg || png || gif || bmp)) throw new JdError("40", "图片格式不支持");
            var id = s.NewId().ToString();
            var file = id + (png ? ".png" : gif ? ".gif" : bmp ? ".bmp" : ".jpg");
            Directory.CreateDirectory(Path.Combine(JdStore.Dir, "pictures"));
            File.WriteAllBytes(Path.Combine(JdStore.Dir, "pictures", file), d);
            var pic = new StoredPicture { PictureId = id, CateId = PictureCateId, File = file, PictureUrl = "jfs/t" + PictureCateId + "/" + file };
            s.Pictures.Add(pic);
            r.PictureId = pic.PictureId;
            r.PictureUrl = pic.PictureUrl;
        }
    }
}

namespace JdSdk.Response.Ware
{
    public class SkuInfoItem { public long SkuId { get; set; } }
    public class WareAddResponse : JdResponse { public long? WareId { get; set; } public List<SkuInfoItem> SkuInfo { get; set; } }
    /// <summary>The answer to the ware and SKU changes that return nothing but success.</summary>
    public class WareUpdateResponse : JdResponse { }
    public class WareSkuAddResponse : JdResponse { public string SkuId { get; set; } }
    public class SkuItem { public string SkuId { get; set; } public string WareId { get; set; } public string OuterId { get; set; } public string Attributes { get; set; } public string StockNum { get; set; } public string JdPrice { get; set; } }
    public class WareSkuGetResponse : JdResponse { public SkuItem Sku { get; set; } }
    public class WareListingGetResponse : JdResponse { public List<string> WareIds { get; set; } }
}

namespace JdSdk.Request.Ware
{
    public class WareListingGetRequest : JdRequestBase<WareListingGetResponse>
    {
        public string Page { get; set; }
        public string PageSize { get; set; }
        internal override void Handle(JdStore s, WareListingGetResponse r)
        {
            int page = int.Parse(Page), size = int.Parse(PageSize);
            r.WareIds = s.Wares.Where(w => w.OnSale && !w.Deleted).Skip((page - 1) * size).Take(size).Select(w => w.WareId.ToString()).ToList();
        }
    }

    public class WareAddRequest : JdRequestBase<WareAddResponse>
    {
        public string Cid { get; set; }
        public string Title { get; set; }
        public string StockNum { get; set; }
        public string Length { get; set; }
        public string Wide { get; set; }
        public string High { get; set; }
        public string Weight { get; set; }
        public string JdPrice { get; set; }
        public string MarketPrice { get; set; }
        public string Notes { get; set; }
        public byte[] WareImage { get; set; }
        public string Attributes { get; set; }
        public string WareBigSmallModel { get; set; }
        public string TradeNo { get; set; }
        public string ShopCategory { get; set; }
        public string OptionType { get; set; }
        public string ItemNum { get; set; }
        public string Service { get; set; }
        public string SkuProperties { get; set; }
        public string SkuPrices { get; set; }
        public string SkuStocks { get; set; }
        public string OuterId { get; set; }
        public string PropertyAlias { get; set; }
        public string IsPayFirst { get; set; }
        public string IsImported { get; set; }
        public string IsHealthProduct { get; set; }
        public string IsShelfLife { get; set; }
        public string IsSerialNo { get; set; }
        public string IsAppliancesCard { get; set; }
        public string IsSpecialWet { get; set; }
        public string InputPids { get; set; }
        public string InputStrs { get; set; }
        public string HasCheckCode { get; set; }
        public string AdContent { get; set; }

        internal override void Handle(JdStore s, WareAddResponse r)
        {
            if (!s.Categories.Any(c => c.cId == Cid)) throw new JdError("10", "类目不存在:" + Cid);
            if (string.IsNullOrEmpty(Title)) throw new JdError("11", "商品标题不能为空");
            if (WareImage == null || WareImage.Length == 0) throw new JdError("12", "商品主图不能为空");
            JdStore.CheckPrice(JdPrice);
            s.CheckAttributes(Cid, Attributes);
            var props = (SkuProperties ?? "").Split('|');
            var prices = (SkuPrices ?? "").Split('|');
            var stocks = (SkuStocks ?? "").Split('|');
            var outers = (OuterId ?? "").Split('|');
            if (prices.Length != props.Length || stocks.Length != props.Length || outers.Length != props.Length)
                throw new JdError("13", "SKU属性、价格、库存、外部编号的个数不一致");
            if (props.Distinct().Count() != props.Length) throw new JdError("14", "SKU属性重复");
            var ware = new StoredWare { WareId = s.NewId(), Cid = Cid, Attributes = Attributes, OnSale = OptionType == "onsale" };
            WareFields.Copy(this, ware);
            r.SkuInfo = new List<SkuInfoItem>();
            for (int i = 0; i < props.Length; i++)
            {
                s.CheckAttributes(Cid, props[i]);
                JdStore.CheckPrice(prices[i]);
                var sku = new StoredSku { SkuId = s.NewId(), WareId = ware.WareId, Attributes = props[i], JdPrice = prices[i], StockNum = stocks[i], OuterId = outers[i] };
                s.Skus.Add(sku);
                r.SkuInfo.Add(new SkuInfoItem { SkuId = sku.SkuId });
            }
            s.Wares.Add(ware);
            r.WareId = ware.WareId;
        }
    }

    public class WareUpdateRequest : JdRequestBase<WareUpdateResponse>
    {
        public string WareId { get; set; }
        public string Length { get; set; }
        public string Wide { get; set; }
        public string High { get; set; }
        public string Weight { get; set; }
        public string JdPrice { get; set; }
        public string MarketPrice { get; set; }
        public string Notes { get; set; }
        public string Attributes { get; set; }
        public string PropertyAlias { get; set; }
        public string AdContent { get; set; }

        internal override void Handle(JdStore s, WareUpdateResponse r)
        {
            var w = s.Ware(WareId);
            if (JdPrice != null) JdStore.CheckPrice(JdPrice);
            if (Attributes != null) { s.CheckAttributes(w.Cid, Attributes); w.Attributes = Attributes; }
            WareFields.Copy(this, w);
        }
    }

    public class WareUpdateListingRequest : JdRequestBase<WareUpdateResponse>
    {
        public string WareId { get; set; }
        public string TradeNo { get; set; }
        internal override void Handle(JdStore s, WareUpdateResponse r) { s.Ware(WareId).OnSale = true; }
    }

    public class WareUpdateDelistingRequest : JdRequestBase<WareUpdateResponse>
    {
        public string WareId { get; set; }
        public string TradeNo { get; set; }
        internal override void Handle(JdStore s, WareUpdateResponse r) { s.Ware(WareId).OnSale = false; }
    }

    public class WareDeleteRequest : JdRequestBase<WareUpdateResponse>
    {
        public string WareId { get; set; }
        internal override void Handle(JdStore s, WareUpdateResponse r)
        {
            var w = s.Ware(WareId);
            w.Deleted = true;
            w.OnSale = false;
        }
    }

    public class WareSkuAddRequest : JdRequestBase<WareSkuAddResponse>
    {
        public string WareId { get; set; }
        public string Attributes { get; set; }
        public string StockNum { get; set; }
        public string OuterId { get; set; }
        public string TradeNo { get; set; }
        public string JdPrice { get; set; }

        internal override void Handle(JdStore s, WareSkuAddResponse r)
        {
            var w = s.Ware(WareId);
            s.CheckAttributes(w.Cid, Attributes);
            JdStore.CheckPrice(JdPrice);
            if (s.Skus.Any(k => k.WareId == w.WareId && k.Attributes == Attributes)) throw new JdError("14", "SKU属性重复:" + Attributes);
            var sku = new StoredSku { SkuId = s.NewId(), WareId = w.WareId, Attributes = Attributes, StockNum = StockNum, OuterId = OuterId, JdPrice = JdPrice };
            s.Skus.Add(sku);
            r.SkuId = sku.SkuId.ToString();
        }
    }

    public class WareSkuUpdateRequest : JdRequestBase<WareUpdateResponse>
    {
        public string WareId { get; set; }
        public string SkuId { get; set; }
        public string Attributes { get; set; }
        public string StockNum { get; set; }
        public string OuterId { get; set; }
        public string TradeNo { get; set; }
        public string JdPrice { get; set; }

        internal override void Handle(JdStore s, WareUpdateResponse r)
        {
            var w = s.Ware(WareId);
            var sku = s.Skus.SingleOrDefault(k => k.SkuId.ToString() == SkuId && k.WareId == w.WareId);
            if (sku == null) throw new JdError("22", "SKU不存在:" + SkuId);
            s.CheckAttributes(w.Cid, Attributes);
            JdStore.CheckPrice(JdPrice);
            sku.Attributes = Attributes;
            sku.StockNum = StockNum;
            sku.OuterId = OuterId;
            sku.JdPrice = JdPrice;
        }
    }

    public class WareSkuGetRequest : JdRequestBase<WareSkuGetResponse>
    {
        public string SkuId { get; set; }
        internal override void Handle(JdStore s, WareSkuGetResponse r)
        {
            var k = s.Skus.SingleOrDefault(p => p.SkuId.ToString() == SkuId);
            if (k == null) throw new JdError("22", "SKU不存在:" + SkuId);
            r.Sku = new SkuItem { SkuId = k.SkuId.ToString(), WareId = k.WareId.ToString(), OuterId = k.OuterId, Attributes = k.Attributes, StockNum = k.StockNum, JdPrice = k.JdPrice };
        }
    }

    /// <summary>Sets the pictures of one colour of a ware, by index, from uploaded picture URLs.</summary>
    public class ImageWriteUpdateRequest : JdRequestBase<WareUpdateResponse>
    {
        public string WareId { get; set; }
        public List<string> ColorId { get; set; } = new List<string>();
        public List<int> ImgIndex { get; set; } = new List<int>();
        public List<string> ImgUrl { get; set; } = new List<string>();

        internal override void Handle(JdStore s, WareUpdateResponse r)
        {
            var w = s.Ware(WareId);
            if (ColorId.Count != ImgIndex.Count || ImgUrl.Count != ImgIndex.Count) throw new JdError("41", "颜色、序号、图片地址的个数不一致");
            for (int i = 0; i < ImgUrl.Count; i++)
            {
                if (!s.Pictures.Any(p => p.PictureUrl == ImgUrl[i])) throw new JdError("42", "图片不在图片空间:" + ImgUrl[i]);
                if (!w.Images.ContainsKey(ColorId[i])) w.Images[ColorId[i]] = new Dictionary<int, string>();
                w.Images[ColorId[i]][ImgIndex[i]] = ImgUrl[i];
            }
        }
    }

    static class WareFields
    {
        /// <summary>Keeps the string fields a request sets on the stored ware.</summary>
        internal static void Copy(object req, StoredWare w)
        {
            foreach (var p in req.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.Name != "WareId"))
            {
                var v = (string)p.GetValue(req, null);
                if (v != null) w.Fields[p.Name] = v;
            }
        }
    }
}

namespace JdSdk.request.ware
{
    public class WareRecoverRequest : JdRequestBase<WareUpdateResponse>
    {
        public string wareId { get; set; }
        internal override void Handle(JdStore s, WareUpdateResponse r) { s.Ware(wareId, deleted: true).Deleted = false; }
    }
}
