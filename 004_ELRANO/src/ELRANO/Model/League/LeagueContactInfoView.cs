/*
 * Flat view of one league link: the two shop numbers, the partner's company, shop name, keeper and
 * phone, and one address string, with no logic.
 */
using System;

namespace ELRANO.Model.League
{
    public class LeagueContactInfoView
    {
        public string ID { get; set; }
        public Int32 FromShopNumber { get; set; }
        public Int32 FriendShopNumber { get; set; }
        public String CompanyName { get; set; }
        public String FriendShopName { get; set; }
        public String FriendShopKeeper { get; set; }
        public String FriendPhone { get; set; }
        public string Addr { get; set; }
    }
}
