/*
 * Row shapes linking features to directions, which carry a name and a discount, and linking
 * features to goods ids.
 */
namespace ELRANO.Model
{
    public class DirectionTable
    {
        public int DirectionID { get; set; }

        public string Name { get; set; }

        public double Discount { get; set; }
    }


    public class FeatureDirectionTable
    {
        public int FeaturnID { get; set; }

        public int DirectionID { get; set; }
    }

    public class FeaturedTable
    {
        public int FeatureID { get; set; }

        public string GoodsID { get; set; }
    }
}
