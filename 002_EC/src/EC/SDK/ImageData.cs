using System.Collections.Generic;

namespace EC.SDK
{
    /// <summary>
    /// One picture of a goods on its way to a marketplace: the local copy, its bytes, and the
    /// ids the platforms gave it (ImageOtherInfo, keys such as "JD_PIC_URL_KEY" or "SUNING_URL_KEY").
    /// </summary>
    public class ImageData
    {
        public ImageData()
        {
            ImageOtherInfo = new Dictionary<string, string>();
        }

        public string ImageName { get; set; }
        public int ImageOrder { get; set; }
        public string ImageLocalPath { get; set; }
        public byte[] ImageRawData { get; set; }
        public Dictionary<string, string> ImageOtherInfo { get; set; }

        /// <summary>The value stored under key, or null when there is none.</summary>
        public string GetOtherInfo(string key)
        {
            string value;
            return ImageOtherInfo.TryGetValue(key, out value) ? value : null;
        }

        public void SetOtherInfo(string key, string value)
        {
            ImageOtherInfo[key] = value;
        }
    }
}
