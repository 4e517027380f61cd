/*
 * Converts between an ImageData, which keeps a picture's marketplace ids and URLs as keyed
 * other-info entries, and a jdPicture, which keeps them as flat named properties. The ImageData
 * constructor reads each entry by key into its property, and GetImageData writes the same keys
 * back into a new ImageData. The two directions must use the same key strings, or values are lost
 * on the way back.
 */
using System;
using ELRANO.Model;
using Newtonsoft.Json;

namespace EC.SDK.JingDong
{
    public class jdPicture
    {
        /// <summary>
        /// Leaves every property null, including picZoneId.
        /// </summary>
        public jdPicture()
        { }

        public jdPicture(ImageData data)
        {
            wareid = data.GetOtherInfo("JD_WARE_ID");
            goodsid = data.GetOtherInfo("GOODS_ID_KEY");
            prisaliaImageId = data.GetOtherInfo("PRISALIA_IMAGE_ID_KEY");
            picIndex = data.GetOtherInfo("JD_PIC_INDEX_KEY");
            picId = data.GetOtherInfo("JD_PIC_ID_KEY");
            picUrl = data.GetOtherInfo("JD_PIC_URL_KEY");
            // Every picture built from an ImageData gets this same fixed zone, whatever the source
            // holds.
            picZoneId = "36189267";
            // Each backslash becomes a forward slash, so "C:\img\a.jpg" is stored as
            // "C:/img/a.jpg".
            picLocalUrl = data.ImageLocalPath.Replace('\\', '/');
            skuId = data.GetOtherInfo("JD_SKU_ID_KEY");
        }

        /// <summary>
        /// The round trip is partial: picZoneId and skuId are not written back, and the local path
        /// keeps its forward slashes. The bytes (a ware's main picture, JDApi.JDWareAddGoods) are read
        /// back from the local copy, when it is still there.
        /// </summary>
        public ImageData GetImageData()
        {
            var i = new ImageData();
            // Keys written here must match the keys read in the constructor, so that values
            // survive a round trip.
            i.SetOtherInfo("JD_WARE_ID",wareid);
            i.SetOtherInfo("GOODS_ID_KEY", goodsid);
            i.SetOtherInfo("PRISALIA_IMAGE_ID_KEY", prisaliaImageId);
            i.SetOtherInfo("JD_PIC_INDEX_KEY", picIndex);
            i.SetOtherInfo("JD_PIC_ID_KEY", picId);
            i.SetOtherInfo("JD_PIC_URL_KEY", picUrl);
            i.ImageLocalPath = picLocalUrl;
            i.ImageRawData = System.IO.File.Exists(picLocalUrl) ? System.IO.File.ReadAllBytes(picLocalUrl) : null;
            return i;
        }

        public string wareid
        {
            get;
            set;
        }

        public string goodsid
        {
            get;
            set;
        }

        public string prisaliaImageId
        {
            get;
            set;
        }
        public string picIndex
        {
            get;
            set;
        }

        public string picId
        {
            get;
            set;
        }

        public string picUrl
        {
            get;
            set;
        }
        public string picZoneId
        {
            get;
            set;
        }

        public string picLocalUrl
        {
            get;
            set;
        }

        public string skuId
        {
            get;
            set;
        }
    }
}
