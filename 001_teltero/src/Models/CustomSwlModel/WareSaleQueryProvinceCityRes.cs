/*
 * Holds one provinceName and cityName pair as an element of QueryWareSale.provinceCity. Both
 * strings stay null until set.
 */
namespace teltero.Models.CustomSwlModel
{
    public class WareSaleQueryProvinceCityRes
    {
        private string ProvinceName;
        public string provinceName
        {
            get { return ProvinceName; }
            set { ProvinceName = value; }
        }
        private string CityName;
        public string cityName
        {
            get { return CityName; }
            set { CityName = value; }
        }
    }
}
