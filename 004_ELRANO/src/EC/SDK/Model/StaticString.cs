/*
 * Holds the brand code and country code as shared static fields.
 */
namespace EC.SDK.Model
{
    public static class StaticString
    {

        public static string BrandCode = "011T";
        public static string CountryCode = "MM";
    }
}
