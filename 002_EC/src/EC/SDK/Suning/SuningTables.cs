namespace EC.SDK.Suning
{
    /// <summary>
    /// Rows of ECDBHelper's database, one table per class. suningCategoryProperty is filled from
    /// the data file shipped beside the program (see ECTableData) on first use.
    /// </summary>
    public class suningCategoryProperty
    {
        static suningCategoryProperty() { ECTableData.Seed<suningCategoryProperty>(); }
        public string categoryCode { get; set; }
        public string isMust { get; set; }
        public string paraTemplateCode { get; set; }
        public string paraTemplateDesc { get; set; }
        public string parCode { get; set; }
        public string parName { get; set; }
        public string parType { get; set; }
        public string parUnit { get; set; }
        public string isOptionValue { get; set; }
    }

    public class suningCategoryPropertyOptionValue
    {
        public string categoryCode { get; set; }
        public string parCode { get; set; }
        public string parOptionCode { get; set; }
        public string parOptionDesc { get; set; }
    }

    public class Category
    {
        public string categoryCode { get; set; }
        public string categoryName { get; set; }
        public string descPath { get; set; }
        public string grade { get; set; }
        public string isBottom { get; set; }
    }

    /// <summary>The platform URL of each uploaded picture of a goods.</summary>
    public class SuningImageUrlCache
    {
        public string GoodsID { get; set; }
        public string ImageOrder { get; set; }
        public string Url { get; set; }
    }
}
