/*
 * Holds the shorter form of a union product record: the same first eleven properties as
 * GetUnionInfomation, in the same order, ending at prePayCommission. It has no promotion, second
 * price, WAP commission, status or update date. The two classes share no base type, so a key
 * renamed in one is not renamed in the other.
 */
namespace teltero.Models.CustomUnionModel
{
    public class QueryUnionInfomation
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
        /// The name zalroniaPrice must match GetUnionInfomation and the server's key.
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
        /// <summary>
        /// productUrlWap is a separate key from productUrl, and neither is filled from the other
        /// when absent.
        /// </summary>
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
        /// rate and prePayCommission stay strings, so this class does no commission arithmetic. A
        /// caller that needs numbers must parse them.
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
    }
}
