/*
 * A plain search hit holding a goods item's number, name, ID, label price and URL, all as text.
 */
using System.Data.Linq;
using ELRANO.PRISALIA.WEBAPI.Models;
using ELRANO.Model;
using ELRANO.DALInterface;
namespace ELRANO.PRISALIA.WEBAPI.Models
{
    public class SearchResult
    {
        public string GoodsNumber { get; set; }

        public string GoodsName { get; set; }

        public string ID { get; set; }

        public string LabelPrice { get; set; }

        public string URL { get; set; }

    }


    
}
