/*
 * Describes one product record from a union goods query, all as strings. It holds a code, a name,
 * two prices, desktop and WAP links, a category, a picture, an operating model and a brand. It
 * also holds a rate and prepaid commission plus their WAP counterparts, promotion text, a status
 * and an update date. Its first eleven properties equal those of QueryUnionInfomation in name and
 * order, and the six after them exist only here.
 */
namespace teltero.Models.CustomUnionModel
{
    public class GetUnionInfomation
    {
        private string GoodsCode;
        public string goodsCode
        {
            get { return this.GoodsCode; }
            set { this.GoodsCode = value; }
        }
        private string GoodsName;
        public string goodsName
        {
            get { return this.GoodsName; }
            set { this.GoodsName = value; }
        }
        /// <summary>
        /// The name zalroniaPrice is kept as it stands because it is the JSON key.
        /// </summary>
        private string ZalroniaPrice;
        public string zalroniaPrice
        {
            get { return this.ZalroniaPrice; }
            set { this.ZalroniaPrice = value; }
        }
        private string ProductUrl;
        public string productUrl
        {
            get { return this.ProductUrl; }
            set { this.ProductUrl = value; }
        }
        private string ProductUrlWap;
        public string productUrlWap
        {
            get { return this.ProductUrlWap; }
            set { this.ProductUrlWap = value; }
        }
        private string CategoryName;
        public string categoryName
        {
            get { return this.CategoryName; }
            set { this.CategoryName = value; }
        }
        private string PictureUrl;
        public string pictureUrl
        {
            get { return this.PictureUrl; }
            set { this.PictureUrl = value; }
        }
        private string OperatingModel;
        public string operatingModel
        {
            get { return this.OperatingModel; }
            set { this.OperatingModel = value; }
        }
        private string BrandCode;
        public string brandCode
        {
            get { return this.BrandCode; }
            set { this.BrandCode = value; }
        }
        /// <summary>
        /// rate and prePayCommission are text, so a value such as "0.05" is not parsed. No
        /// commission is computed from rate and price here.
        /// </summary>
        private string Rate;
        public string rate
        {
            get { return this.Rate; }
            set { this.Rate = value; }
        }
        private string PrePayCommission;
        public string prePayCommission
        {
            get { return this.PrePayCommission; }
            set { this.PrePayCommission = value; }
        }
        private string PromoDesc;
        public string promoDesc
        {
            get { return this.PromoDesc; }
            set { this.PromoDesc = value; }
        }
        /// <summary>
        /// price sits beside zalroniaPrice as a separate value; nothing here relates the two.
        /// </summary>
        private string Price;
        public string price
        {
            get { return this.Price; }
            set { this.Price = value; }
        }
        /// <summary>
        /// wapRate and wapPrePayCommission mirror rate and prePayCommission under wap-prefixed
        /// keys, in the same way productUrlWap mirrors productUrl. None of these values is derived
        /// from another.
        /// </summary>
        private string WapRate;
        public string wapRate
        {
            get { return this.WapRate; }
            set { this.WapRate = value; }
        }
        private string WapPrePayCommission;
        public string wapPrePayCommission
        {
            get { return this.WapPrePayCommission; }
            set { this.WapPrePayCommission = value; }
        }
        /// <summary>
        /// upStatus is a status string, and no set of allowed values is defined for it here.
        /// </summary>
        private string UpStatus;
        public string upStatus
        {
            get { return this.UpStatus; }
            set { this.UpStatus = value; }
        }
        /// <summary>
        /// updateDate is text, so no date format is enforced, and comparing records by it requires
        /// parsing.
        /// </summary>
        private string UpdateDate;
        public string updateDate
        {
            get { return this.UpdateDate; }
            set { this.UpdateDate = value; }
        }
    }
}
