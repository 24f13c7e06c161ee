using Model.Model;

namespace Tests
{
    [Collection("Store")]
    public class PagesTests : IClassFixture<WebViewFixture>
    {
        private readonly WebViewFixture web;

        public PagesTests(WebViewFixture web)
        {
            this.web = web;
        }

        [Fact]
        public void OrderDistributionShowsTheStoredCards()
        {
            Store.Write(DBType.CurrentCard, "[{\"CardName\":\"A01\",\"OrderType\":\"加水\",\"EmployeeName\":\"张三\",\"BraceletID\":\"12\",\"AreaName\":\"A区\"},{\"CardName\":\"B02\",\"OrderType\":\"结账\",\"EmployeeName\":\"李四\",\"BraceletID\":\"7\",\"AreaName\":\"B区\"}]");
            var page = web.Get("OrderDistribution");
            Assert.Contains("<a href=\"Report\">", page);
            foreach (var text in new[] { ">A01<", ">加水<", "操作员:  张三", "手环ID:  12", "区域:  A区", ">B02<", ">结账<", "操作员:  李四", "手环ID:  7", "区域:  B区" })
            {
                Assert.Contains(text, page);
            }
        }

        [Fact]
        public void UnknownAddressShowsNotFoundInTheLayout()
        {
            var page = web.Get("nowhere");
            Assert.Contains("<a href=\"OrderDistribution\">", page);
            Assert.Contains("<p role=\"alert\">Sorry, there's nothing at this address.</p>", page);
        }
    }
}
