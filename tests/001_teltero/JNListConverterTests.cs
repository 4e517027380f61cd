/*
 * Checks that CityQueryResponse.city reads a JSON array in its order, takes a lone object as a
 * one-item list, and stays null when the key is absent.
 */
using Newtonsoft.Json;
using teltero.BizResponse.CustomSaleResponse;
using Xunit;

namespace Tests.teltero
{
    public class JNListConverterTests
    {
        [Fact]
        public void ReadsArraySingleObjectAndAbsentKey()
        {
            var two = JsonConvert.DeserializeObject<CityQueryResponse>("{\"city\":[{\"cityCode\":\"025\"},{\"cityCode\":\"020\"}]}");
            Assert.Equal(new[] { "025", "020" }, two.city.ConvertAll(c => c.cityCode));

            var one = JsonConvert.DeserializeObject<CityQueryResponse>("{\"city\":{\"cityCode\":\"025\"}}");
            Assert.Equal("025", Assert.Single(one.city).cityCode);

            Assert.Null(JsonConvert.DeserializeObject<CityQueryResponse>("{}").city);
        }
    }
}
