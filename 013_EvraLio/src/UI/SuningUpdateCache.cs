/*
 * Holds one goods ID and name pair as plain settable strings.
 */
namespace EvraLio.UI
{
    public class SuningUpdateCache
    {
        public string GoodsID { get; set; } // 商品ID

        public string GoodsName { get; set; } // 商品名称
    }
}
