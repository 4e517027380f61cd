/*
 * Holds one access-token result as plain settable properties: user id and nick, access and refresh
 * tokens, token type, expire_in, a time string and an integer code.
 */
namespace EC.SDK.JingDong
{
    public class JingDongAccessToken
    {
        public string uid { get; set; }
        public string user_nick { get; set; }
        public int expire_in { get; set; }
        public string time { get; set; }
        public string token_type { get; set; }
        public string refresh_token { get; set; }
        public string access_token { get; set; }
        public int code { get; set; }
    }
}
