namespace teltero.Models.CustomSaleModel
{
    /// <summary>
    /// One nation of the nation query; its code is what the city query takes.
    /// </summary>
    public class Nation
    {
        public string nationCode { get; set; }

        public string nationName { get; set; }
    }
}
