/*
 * Report page component whose static methods build the filter option lists for call records, using
 * the shared language table and records loaded from a stored database file. InitDataCount copies
 * the layout's language table and sets the two call type options. RefreshCallType then fills the
 * order type and status options for the chosen type and calls RefreshCallerName. RefreshCallerName
 * reloads the caller and evaluator records, fills in names on each call record, builds the name
 * lists for that call type and writes the records back as JSON. All lists are static, so every
 * instance of the page shares them, and each refresh replaces their contents.
 */
using Watch_Assistant.I18nText;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Reactive.Linq;
using Utils.BerkeleyDB;
using Newtonsoft.Json;
using static Utils.BerkeleyDB.BerkeleyDataBase;
using Mxl.Web.Components;
using Mxl.Web.Components.Base;
using Mxl.Web.Services;
using Model.Model;
using Model.Enum;

namespace Watch_Assistant.Pages
{
    [Route("/Report")]
    [Layout(typeof(Watch_Assistant.Shared.MainAssistant))]
    public partial class Report : ComponentBase
    {
        [Inject]
        private Toolbelt.Blazor.I18nText.I18nText I18nText { get; set; }

        [Inject]
        private IDispatchService<Register_Data> RegisterDispatchService { get; set; }

        [Inject]
        private IDispatchService<Msg_Data> DispatchService { get; set; }

        [Inject]
        private NavigationManager nav { get; set; }

        [Inject]
        private IJSRuntime JS { get; set; }

        [Inject]
        private MessageService MsgSer { get; set; }

        [Inject]
        private Toolbelt.Blazor.I18nText.I18nText i18n { get; set; }

        /// <summary>
        /// Starts as an empty Lang; until InitDataCount copies the layout's table, any text looked
        /// up here does not come from the layout's current language.
        /// </summary>
        static Lang Lan = new();

        /// <summary>
        /// Holds the call records loaded by RefreshCallerName, with names filled in; it is replaced
        /// only when a database file path is stored.
        /// </summary>
        public static List<DataCountModel> totalList = new();//当前存储的数据

        public static List<SelectedItem> Items_CallerName = new();
        public static List<SelectedItem> Items_EmployeeName = new();
        public static List<SelectedItem> Items_CallType = new();
        public static List<SelectedItem> Items_OrderType = new();
        public static List<SelectedItem> Items_Status = new();
        public static List<CallerModel> List_CallerInfo = new();
        public static List<CallerModel> List_EvaluatorInfo = new();

        /// <summary>
        /// 初始化数据条件：呼叫类型
        /// </summary>
        public static async Task InitDataCount()
        {
            Lan = Watch_Assistant.Shared.MainAssistant.Lan;
            // Value "1" is the caller type and "2" the evaluator type; RefreshCallType checks for
            // 2, and RefreshCallerName compares the same number with each record's CallType. The
            // caller option starts active.
            Items_CallType = new List<SelectedItem>() {

                new() { Text = Lan["Common_CallerType"], Value = "1", GroupName = "CallType", Active = true },
                new() { Text = Lan["Common_EvaluatorType"], Value = "2", GroupName = "CallType" } };
        }

        /// <summary>
        /// Callers cannot await this method, so it returns at the first await that does not finish
        /// at once, and the lists may still be changing after it returns.
        /// </summary>
        public static async void RefreshCallType(int type)
        {
            // For evaluator calls, the order type list holds four satisfaction levels whose Value
            // is the same localized text as Text, and the status list is emptied.
            if (type == 2)//初始化满意度数据
            {
                Items_OrderType = new List<SelectedItem>() {

                new() { Text = Lan["AppraiseType_MoreSatisfied"], Value = Lan["AppraiseType_MoreSatisfied"], GroupName = "AppraiseType" },
                new() { Text = Lan["AppraiseType_Satisfied"], Value = Lan["AppraiseType_Satisfied"], GroupName = "AppraiseType" },
                new() { Text = Lan["AppraiseType_Dissatisfied"], Value = Lan["AppraiseType_Dissatisfied"], GroupName = "AppraiseType" },
                new() { Text = Lan["AppraiseType_MoreDisSatisfied"], Value = Lan["AppraiseType_MoreDisSatisfied"], GroupName = "AppraiseType" } };

                Items_Status.Clear();

                await RefreshCallerName(2);
            }
            else
            {
                Items_OrderType.Clear();

                // Order types come from the stored key-value records; entries with an empty
                // description are skipped.
                foreach (KeyValueModel k in await AnalyzeDataBase.ReadKeyValueInfor())//初始化订单类型数据
                {
                    if (k.Describtion != "")
                        Items_OrderType.Add(new SelectedItem { Text = k.Describtion, Value = k.Describtion, GroupName = "AppraiseType" });
                }

                // Status values run from "1" to "3": normal, timeout and critical timeout.
                Items_Status = new List<SelectedItem>() {

                new() { Text = Lan["Common_Normal"], Value = "1", GroupName = "Status" },
                new() { Text = Lan["Common_Timeout"], Value = "2", GroupName = "Status" },
                new() { Text = Lan["Common_CriticalTimeout"], Value = "3", GroupName = "Status" } };

                await RefreshCallerName(1);
            }
        }
        public static async Task RefreshCallerName(int callType)
        {
            //初始化客服工号

            List_CallerInfo = await AnalyzeDataBase.ReadCallerInfor();

            List_EvaluatorInfo = await AnalyzeDataBase.ReadEvaluatorInfor();

            // Evaluators are appended to the freshly read caller list, so one lookup by CallerID
            // finds both kinds, and entries do not build up across calls.
            List_CallerInfo.AddRange(List_EvaluatorInfo);

            Items_CallerName.Clear();

            Items_EmployeeName.Clear();

            // An empty path means no file is stored; both name lists then stay empty and totalList
            // keeps its previous contents.
            string DataBaseFile = await BerkeleyDataBase.ReadOneFromBerkeleyDB(new BerkeleyModel { DbType = DBType.MidDataBaseFile });

            if (DataBaseFile != "")
            {
                totalList = AnalyzeDataBase.ReadCallRecordInfor(DataBaseFile);

                for (var i = 0; i < totalList.Count; i++)
                {
                    // The first match by CallerID wins; a record with no match keeps the names it
                    // already had.
                    var OneCaller = List_CallerInfo.FirstOrDefault(x => x.CallerID == totalList[i].CallerID);

                    if (OneCaller != null)
                    {
                        totalList[i].CallerName = OneCaller.CallerName;

                        totalList[i].EmployeeName = OneCaller.EmployeeName;
                    }

                    // A name is added once per text and only from records of the requested type;
                    // for example, with callType 1, evaluator records (type 2) add nothing.
                    if (!Items_CallerName.Any(x => x.Text == totalList[i].CallerName))
                        if (callType == totalList[i].CallType)
                            Items_CallerName.Add(new SelectedItem { Text = totalList[i].CallerName, Value = totalList[i].CallerName, GroupName = "CallerName" });

                    if (!Items_EmployeeName.Any(x => x.Text == totalList[i].EmployeeName))
                        if (callType == totalList[i].CallType)
                            Items_EmployeeName.Add(new SelectedItem { Text = totalList[i].EmployeeName, Value = totalList[i].EmployeeName, GroupName = "EmployeeName" });
                }

                //更新数据采集工号名字即客服的名字

                await BerkeleyDataBase.WriteOneToBerkeleyDB(new BerkeleyModel { DbType = DBType.MidDataBaseFile, Content = JsonConvert.SerializeObject(totalList) });
            }
        }
    }
}
