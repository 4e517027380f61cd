/*
 * Holds a provinceName and cityName pair. It has the same shape as WareSaleQueryProvinceCityRes
 * but is a separate, unrelated type.
 */
namespace teltero.Models.CustomSwlModel
{
    public class WareSaleGetProvinceCityRes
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
