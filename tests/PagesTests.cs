/*
 * Renders pages through the shared WebViewFixture, which is built once for the class, and checks
 * them against records written to the store. It then drives Report's static refresh methods to
 * check the choice lists and caller names they derive. The Store collection keeps these tests
 * apart from others that change the records.
 */
using System.Text.RegularExpressions;
using Model.Model;
using Utils.BerkeleyDB;
using Watch_Assistant.Pages;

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
            // Two cards are stored, and each field of each must appear in the page, which the
            // fixture HTML-decodes so the Chinese text matches literally.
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
            // The navigation link shows that the not-found text is rendered inside the layout.
            Assert.Contains("<a href=\"OrderDistribution\">", page);
            Assert.Contains("<p role=\"alert\">Sorry, there's nothing at this address.</p>", page);
        }

        [Fact]
        public void SettingsShowsTheStoredLauncherValuesAndTheDefaults()
        {
            Store.Write(DBType.运行的启动器参数, "{\"LauncherID\":\"0042\"}");
            Store.Remove(DBType.运行的手表参数);
            // All whitespace is stripped so that each row matches whatever line breaks and
            // indentation the markup has.
            var page = Regex.Replace(web.Get("Settings"), @"\s", "");
            foreach (var row in new[] { "<th>发射器ID</th><td>0042</td>", "<th>频率</th><td>433.92</td>", "<th>呼号配置规则</th><td>01</td>" })
            {
                Assert.Contains(row, page);
            }
        }

        /// <summary>
        /// Two records come from caller A01 with CallType 1, and one comes from evaluator E01 with
        /// CallType 2.
        /// </summary>
        private const string Records = "[{\"CallerID\":\"A01\",\"OrderType\":\"加水\",\"CallType\":1},{\"CallerID\":\"E01\",\"CallType\":2},{\"CallerID\":\"A01\",\"CallType\":1}]";

        private void StoreCallersAndRecords()
        {
            Store.Write(DBType.叫号器的数据, "[{\"CallerID\":\"A01\",\"CallerName\":\"前台\",\"EmployeeName\":\"张三\"}]");
            Store.Write(DBType.测评器的数据, "[{\"CallerID\":\"E01\",\"CallerName\":\"评价台\",\"EmployeeName\":\"李四\"}]");
            Store.Write(DBType.键值模块的信息, "[{\"Name\":\"K1\",\"StatusNum\":\"1\",\"Describtion\":\"加水\",\"IsDisabled\":false},{\"Name\":\"K2\",\"StatusNum\":\"2\",\"Describtion\":\"\",\"IsDisabled\":false}]");
            Store.Write(DBType.MidDataBaseFile, Records);
        }

        [Fact]
        public void ReportShowsTheChoicesAndTheRecordsWithTheirCallerNames()
        {
            StoreCallersAndRecords();
            var page = web.Get("Report");
            Assert.Contains("手环记录列表", page);
            // The A01 record is shown with the caller's name and employee looked up from the
            // caller record.
            Assert.Contains("<td>前台</td><td>张三</td><td>加水</td>", page.Replace(" ", "").Replace("\n", "").Replace("\r", ""));
            Assert.Contains("<option value=\"3\">关键超时</option>", page);

            // For CallType 2 the order types are four fixed ratings, there are no status choices,
            // and caller names come from the evaluators.
            Report.RefreshCallType(2);
            Assert.Equal(new[] { "非常满意", "满意", "不满意", "非常不满意" }, Report.Items_OrderType.Select(i => i.Text));
            Assert.Empty(Report.Items_Status);
            Assert.Equal(new[] { "评价台" }, Report.Items_CallerName.Select(i => i.Text));

            Report.RefreshCallType(1);
            // Of the two stored keys, only K1, the one with a description, gives an order type.
            Assert.Equal(new[] { "加水" }, Report.Items_OrderType.Select(i => i.Text));
            Assert.Equal(new[] { "1", "2", "3" }, Report.Items_Status.Select(i => i.Value));
        }

        [Fact]
        public async Task CallerNamesAreBackFilledOncePerNameAndWrittenBack()
        {
            StoreCallersAndRecords();
            // The two A01 records yield one caller name, and every record, E01's included, gets
            // its name written back to the store.
            await Report.RefreshCallerName(1);
            Assert.Equal(new[] { "前台" }, Report.Items_CallerName.Select(i => i.Text));
            Assert.Equal(new[] { "张三" }, Report.Items_EmployeeName.Select(i => i.Text));
            var written = AnalyzeDataBase.ReadCallRecordInfor(Store.Read(DBType.MidDataBaseFile));
            Assert.Equal(new[] { "前台", "评价台", "前台" }, written.Select(r => r.CallerName));

            // With no record file, both lists come back empty and nothing is written, so the
            // record still reads as empty.
            Store.Remove(DBType.MidDataBaseFile);
            await Report.RefreshCallerName(1);
            Assert.Empty(Report.Items_CallerName);
            Assert.Empty(Report.Items_EmployeeName);
            Assert.Equal("", Store.Read(DBType.MidDataBaseFile));
        }
    }
}
