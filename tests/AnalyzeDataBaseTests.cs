/*
 * Checks that AnalyzeDataBase turns stored JSON records into models, filling any key a record
 * lacks with a default and falling back to all-default settings when no record file exists. Most
 * tests write records through Store and read them back through the async readers. Info designs,
 * call records and current cards are parsed straight from text instead. The Store collection runs
 * these tests one at a time, since they share the record folder with the other Store tests.
 */
using Model.Model;
using Utils.BerkeleyDB;

namespace Tests
{
    [Collection("Store")]
    public class AnalyzeDataBaseTests
    {
        [Fact]
        public async Task LauncherSettingsReadStoredValuesAndDefaultMissingKeys()
        {
            // Only five launcher keys are stored, so the later asserts on CountDown and
            // DelayBackColor check that missing keys take their defaults.
            Store.Write(DBType.运行的启动器参数, "{\"LauncherID\":\"0042\",\"WorkingMode\":2,\"IsRelayMode\":true,\"Frequency\":315.5,\"WarnBackColor\":\"#123456\"}");
            var setting = await AnalyzeDataBase.GetLauncherSettingInfor();
            Assert.Equal("0042", setting.LauncherID);
            Assert.Equal(2, setting.WorkingMode);
            Assert.True(setting.IsRelayMode);
            Assert.Equal(315.5, setting.Frequency);
            Assert.Equal("#123456", setting.WarnBackColor);
            Assert.Equal(60, setting.CountDown);
            Assert.Equal("#ec0909", setting.DelayBackColor);
        }

        [Fact]
        public async Task LauncherSettingsDefaultWithoutRecord()
        {
            // Deleting the record file leaves the reader with no record, so every launcher setting
            // takes its default.
            Store.Remove(DBType.运行的启动器参数);
            var setting = await AnalyzeDataBase.GetLauncherSettingInfor();
            Assert.Equal("0001", setting.LauncherID);
            Assert.Equal(433.92, setting.Frequency);
            Assert.Equal(60, setting.WaitingTime);
            Assert.Equal("#668f66", setting.NormalBackColor);
        }

        [Fact]
        public async Task WatchSettingsReadStoredValuesAndDefaultMissingKeys()
        {
            // DateFormat and Luminance are left out of the stored record, so they must come back
            // as 4 and 50.
            Store.Write(DBType.运行的手表参数, "{\"Language\":1,\"DoubleClick\":true,\"Volume\":80,\"DialMode\":\"03\"}");
            var setting = await AnalyzeDataBase.GetWatchSettingInfor();
            Assert.Equal(1, setting.Language);
            Assert.True(setting.DoubleClick);
            Assert.Equal(80, setting.Volume);
            Assert.Equal("03", setting.DialMode);
            Assert.Equal(4, setting.DateFormat);
            Assert.Equal(50, setting.Luminance);
        }

        [Fact]
        public async Task WatchSettingsDefaultWithoutRecord()
        {
            // With the record file gone, each watch setting read here is a default.
            Store.Remove(DBType.运行的手表参数);
            var setting = await AnalyzeDataBase.GetWatchSettingInfor();
            Assert.Equal(1, setting.KeyMode);
            Assert.Equal(4, setting.DateFormat);
            Assert.Equal(50, setting.Vibration);
            Assert.Equal("#1cca02", setting.NormalBackColor);
            Assert.Equal("01", setting.DialMode);
        }

        [Fact]
        public async Task CallersAndEvaluatorsFallBackToTheirPosition()
        {
            // The first caller keeps its stored Index of 7, while the second has none and takes
            // its 1-based position, 2, along with an empty CallerName.
            Store.Write(DBType.叫号器的数据, "[{\"Index\":7,\"CallerID\":\"A01\",\"CallerName\":\"前台\"},{\"CallerID\":\"A02\"}]");
            // The single evaluator has no Index either, so it gets position 1.
            Store.Write(DBType.测评器的数据, "[{\"CallerID\":\"E01\",\"EmployeeName\":\"张三\"}]");
            var callers = await AnalyzeDataBase.ReadCallerInfor();
            var evaluators = await AnalyzeDataBase.ReadEvaluatorInfor();
            Assert.Equal(new[] { 7, 2 }, callers.Select(c => c.Index));
            Assert.Equal("前台", callers[0].CallerName);
            Assert.Equal("", callers[1].CallerName);
            Assert.Equal(1, evaluators[0].Index);
            Assert.Equal("张三", evaluators[0].EmployeeName);
        }

        [Fact]
        public async Task KeyValuesAreasEmployeesAndTimedTasksReadTheirRecords()
        {
            // The second key has only a description, so its Name and StatusNum read as empty and
            // IsDisabled as false.
            Store.Write(DBType.键值模块的信息, "[{\"Name\":\"K1\",\"StatusNum\":\"1\",\"Describtion\":\"加水\",\"IsDisabled\":true},{\"Describtion\":\"换药\"}]");
            Store.Write(DBType.区域数据, "[{\"Index\":1,\"AreaName\":\"A\"}]");
            // Sex is stored as a nested object, and its Value, Text and Active fields are each
            // read back.
            Store.Write(DBType.员工数据, "[{\"Index\":3,\"EmployeeID\":\"E3\",\"Describtion\":\"\",\"Sex\":{\"Value\":\"1\",\"Text\":\"男\",\"Active\":true},\"EmployeeName\":\"李四\",\"BraceletID\":\"12\",\"Infor\":\"\"}]");
            // TimingTime is stored as text and must come back as the matching DateTime.
            Store.Write(DBType.包含的定时任务数据, "[{\"Index\":1,\"EmployeeName\":\"李四\",\"BraceletID\":\"12\",\"Content\":\"巡检\",\"TimingTime\":\"2026-01-02 08:30:00\"}]");

            var keys = await AnalyzeDataBase.ReadKeyValueInfor();
            Assert.Equal(("K1", "1", "加水", true), (keys[0].Name, keys[0].StatusNum, keys[0].Describtion, keys[0].IsDisabled));
            Assert.Equal(("", "", "换药", false), (keys[1].Name, keys[1].StatusNum, keys[1].Describtion, keys[1].IsDisabled));
            Assert.Equal("A", Assert.Single(await AnalyzeDataBase.ReadAreaInfor()).AreaName);
            var employee = Assert.Single(await AnalyzeDataBase.ReadEmployeeInfor());
            Assert.Equal(("李四", "1", "男", true), (employee.EmployeeName, employee.Sex.Value, employee.Sex.Text, employee.Sex.Active));
            var task = Assert.Single(await AnalyzeDataBase.ReadInfoDesignTimingTask());
            Assert.Equal(new DateTime(2026, 1, 2, 8, 30, 0), task.TimingTime);
            Assert.Equal("巡检", task.Content);
        }

        [Fact]
        public void InfoDesignsAndCallRecordsParseFromText()
        {
            // These readers take the JSON text itself rather than reading the store.
            var design = Assert.Single(AnalyzeDataBase.ReadInfoDesignInfor("[{\"Index\":2,\"Content\":\"通知\"}]"));
            Assert.Equal((2, "通知"), (design.Index, design.Content));

            // The second row has no CallType and an empty CallRecordList, and the first row's
            // second entry has neither CallerName nor CallTime.
            var rows = AnalyzeDataBase.ReadCallRecordInfor("[{\"CallerID\":\"A01\",\"CallType\":2,\"NumOfCalls\":3,\"CallRecordList\":[{\"CallerName\":\"前台\",\"CallTime\":\"2026-01-02 08:30:00\"},{\"OrderType\":\"加水\"}]},{\"CallRecordList\":[]}]");
            Assert.Equal((2, 3, 1), (rows[0].CallType, rows[0].NumOfCalls, rows[1].CallType));
            Assert.Equal(("前台", "", new DateTime(2026, 1, 2, 8, 30, 0)), (rows[0].CallRecordList[0].CallerName, rows[0].CallRecordList[0].OrderType, rows[0].CallRecordList[0].CallTime));
            // A missing CallTime reads as DateTime.MinValue and a missing CallerName as an empty
            // string.
            Assert.Equal(("", "加水", DateTime.MinValue), (rows[0].CallRecordList[1].CallerName, rows[0].CallRecordList[1].OrderType, rows[0].CallRecordList[1].CallTime));
            // An empty list in the text is read as an empty list, not null.
            Assert.Empty(rows[1].CallRecordList);
        }

        [Fact]
        public void CurrentCardsDefaultMissingKeys()
        {
            // The second card is an empty object, so every field asserted on it comes from the
            // defaults.
            var cards = AnalyzeDataBase.ReadCurrentCardsInfor("[{\"CardName\":\"A01\",\"Status\":2,\"IsShowCardIcon\":false},{}]");
            Assert.Equal(("A01", 2, false), (cards[0].CardName, cards[0].Status, cards[0].IsShowCardIcon));
            Assert.Equal(("", 1, "tw-notification", "bg-primary", true, DateTime.MinValue), (cards[1].CardName, cards[1].CardType, cards[1].CardIcon, cards[1].CardBackColor, cards[1].IsShowCardIcon, cards[1].StartTime));
        }
    }
}
