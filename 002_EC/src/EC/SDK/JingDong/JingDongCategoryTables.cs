namespace EC.SDK.JingDong
{
    /// <summary>
    /// The JD category tree in ECDBHelper's database, one table per class. The tables are filled
    /// from the data files shipped beside the program (see ECTableData) on first use.
    /// </summary>
    public class jdCategory
    {
        static jdCategory() { ECTableData.Seed<jdCategory>(); }
        public string cId { get; set; }
        public string cfId { get; set; }
        public string cname { get; set; }
        public string cstatus { get; set; }
        public string level { get; set; }
    }

    public class jdAttribute
    {
        static jdAttribute() { ECTableData.Seed<jdAttribute>(); }
        public string aid { get; set; }
        public string cid { get; set; }
        public string name { get; set; }
        public int inputtype { get; set; }
        public string status { get; set; }
    }

    public class jdAttributeValue
    {
        static jdAttributeValue() { ECTableData.Seed<jdAttributeValue>(); }
        public string vid { get; set; }
        public string aid { get; set; }
        public string name { get; set; }
        public string status { get; set; }
    }
}
