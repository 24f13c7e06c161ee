/*
 * Turns stored JSON text into the program's model objects: launcher and watch settings, caller and
 * evaluator lists, key-value entries, areas, employees, timed tasks, published content,
 * call-record summaries and current cards. The async readers each fetch one record from
 * BerkeleyDataBase.ReadOneFromBerkeleyDB, chosen only by a DBType value, and then parse it. The
 * synchronous readers parse text the caller already holds. Every element becomes a JObject that is
 * read key by key, either with a per-field fallback when the key is absent or with no fallback, in
 * which case the key is required. The class keeps no state, so calls are independent and may come
 * in any order.
 */
using Model.Model;
using Mxl.Web.Components.Base;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Utils.BerkeleyDB
{
    /// <summary>
    /// 解析配置数据库
    /// </summary>
    public class AnalyzeDataBase
    {
        /// <summary>
        /// 获取启动器的设置信息
        /// </summary>
        /// <returns></returns>
        public static async Task<LauncherSettingModel> GetLauncherSettingInfor()
        {
            // This instance is kept only when a stored record exists; the no-record branch below
            // replaces it with a fully initialised one.
            LauncherSettingModel settingData = new LauncherSettingModel();
            // The record is looked up purely by its DBType, and the text that comes back decides
            // between parsing and the built-in defaults.
            string contentJson = await BerkeleyDataBase.ReadOneFromBerkeleyDB(new BerkeleyModel() { DbType = DBType.运行的启动器参数 });
            // Only an exact empty string selects the defaults; any other text is handed to the
            // JSON parser.
            if (contentJson != "")
            {
                // The text is deserialised to a token, printed back and parsed as an object. When
                // the stored text is a JSON string whose content is itself an object, the printed
                // token is that inner text, so both a plain object and a string-wrapped object
                // parse here. A JSON array at this point makes JObject.Parse throw.
                JObject deviceData = JObject.Parse(JsonConvert.DeserializeObject(contentJson).ToString());
                // Every setting follows the same rule. The JObject indexer gives null only for an
                // absent key, so only a missing key takes the fallback. A key that is present,
                // even one holding JSON null, is converted, and any conversion error propagates
                // because nothing here catches it.
                if (deviceData["LauncherID"] != null)
                    settingData.LauncherID = deviceData["LauncherID"].ToString();
                else
                    settingData.LauncherID = "0001";
                // Integer settings go through the token's text, so a stored 2 becomes "2" and then
                // 2. Text that is not a whole number, such as "2.5", makes Convert.ToInt32 throw
                // FormatException.
                if (deviceData["WorkingMode"] != null)
                    settingData.WorkingMode = Convert.ToInt32(deviceData["WorkingMode"].ToString());
                else
                    settingData.WorkingMode = 0;
                // Convert.ToBoolean accepts only the words true or false in any letter case. That
                // matches how a JSON boolean prints ("True"), but a stored 1 or 0 would throw.
                if (deviceData["IsRelayMode"] != null)
                    settingData.IsRelayMode = Convert.ToBoolean(deviceData["IsRelayMode"].ToString());
                else
                    settingData.IsRelayMode = false;
                // WaitingTime, CountDown and TimeCriticalTimeout each fall back to 60 when absent,
                // the same numbers the no-record branch uses.
                if (deviceData["WaitingTime"] != null)
                    settingData.WaitingTime = Convert.ToInt32(deviceData["WaitingTime"].ToString());
                else
                    settingData.WaitingTime = 60;
                if (deviceData["CountDown"] != null)
                    settingData.CountDown = Convert.ToInt32(deviceData["CountDown"].ToString());
                else
                    settingData.CountDown = 60;
                if (deviceData["TimeCriticalTimeout"] != null)
                    settingData.TimeCriticalTimeout = Convert.ToInt32(deviceData["TimeCriticalTimeout"].ToString());
                else
                    settingData.TimeCriticalTimeout = 60;
                // Frequency is the only floating-point setting, and it falls back to 433.92 both
                // here and in the no-record branch.
                if (deviceData["Frequency"] != null)
                    settingData.Frequency = Convert.ToDouble(deviceData["Frequency"].ToString());
                else
                    settingData.Frequency = 433.92;
                if (deviceData["USBChannel"] != null)
                    settingData.USBChannel = Convert.ToInt32(deviceData["USBChannel"].ToString());
                else
                    settingData.USBChannel = 0;
                // The six colour settings are copied as plain text with no format check; their
                // fallbacks are hex colour strings.
                if (deviceData["NormalBackColor"] != null)
                    settingData.NormalBackColor = deviceData["NormalBackColor"].ToString();
                else
                    settingData.NormalBackColor = "#668f66";
                if (deviceData["WarnBackColor"] != null)
                    settingData.WarnBackColor = deviceData["WarnBackColor"].ToString();
                else
                    settingData.WarnBackColor = "#f1e904";
                if (deviceData["DelayBackColor"] != null)
                    settingData.DelayBackColor = deviceData["DelayBackColor"].ToString();
                else
                    settingData.DelayBackColor = "#ec0909";
                if (deviceData["NormalFontColor"] != null)
                    settingData.NormalFontColor = deviceData["NormalFontColor"].ToString();
                else
                    settingData.NormalFontColor = "#ffffff";
                if (deviceData["WarnFontColor"] != null)
                    settingData.WarnFontColor = deviceData["WarnFontColor"].ToString();
                else
                    settingData.WarnFontColor = "#000000";
                if (deviceData["DelayFontColor"] != null)
                    settingData.DelayFontColor = deviceData["DelayFontColor"].ToString();
                else
                    settingData.DelayFontColor = "#ffffff";
                // Audio falls back to empty text, in the same way as DisSatisfiedTip below.
                if (deviceData["Audio"] != null)
                    settingData.Audio = deviceData["Audio"].ToString();
                else
                    settingData.Audio = "";
                // DisSatisfiedTip is assigned only on this parsed path. The no-record initialiser
                // below leaves it at whatever LauncherSettingModel starts with.
                if (deviceData["DisSatisfiedTip"] != null)
                    settingData.DisSatisfiedTip = deviceData["DisSatisfiedTip"].ToString();
                else
                    settingData.DisSatisfiedTip = "";
            }
            else
            {
                // With no stored record, every setting except DisSatisfiedTip gets the same value
                // the parsed path uses for an absent key. A missing record and a stored empty
                // object {} therefore give the same values for those fields.
                settingData = new LauncherSettingModel()
                {
                    LauncherID = "0001",
                    WorkingMode = 0,
                    IsRelayMode = false,
                    Frequency = 433.92,
                    USBChannel = 0,
                    WaitingTime = 60,
                    CountDown = 60,
                    TimeCriticalTimeout = 60,
                    NormalBackColor = "#668f66",
                    WarnBackColor = "#f1e904",
                    DelayBackColor = "#ec0909",
                    NormalFontColor = "#ffffff",
                    WarnFontColor = "#000000",
                    DelayFontColor = "#ffffff",
                    Audio = "",
                };
            }
            // The result is never null: it is either the parsed model or the default one.
            return settingData;
        }



        /// <summary>
        /// 获取手表的设置信息
        /// </summary>
        /// <returns></returns>
        public static async Task<WatchSettingModel> GetWatchSettingInfor()
        {
            // This model is replaced wholesale by the default model when no watch record is
            // stored.
            WatchSettingModel settingData = new WatchSettingModel();
            // This follows the same read-then-parse pattern as the launcher settings, but against
            // the watch-parameter record.
            string contentJson = await BerkeleyDataBase.ReadOneFromBerkeleyDB(new BerkeleyModel() { DbType = DBType.运行的手表参数 });
            if (contentJson != "")
            {
                // The record is parsed exactly as the launcher record is, so a plain object and a
                // string-wrapped object both work, and the same absent-key rule applies to each
                // field below.
                JObject deviceData = JObject.Parse(JsonConvert.DeserializeObject(contentJson).ToString());
                if (deviceData["WorkingMode"] != null)
                    settingData.WorkingMode = Convert.ToInt32(deviceData["WorkingMode"].ToString());
                else
                    settingData.WorkingMode = 0;
                if (deviceData["Language"] != null)
                    settingData.Language = Convert.ToInt32(deviceData["Language"].ToString());
                else
                    settingData.Language = 0;
                // Unlike most integer settings here, KeyMode and TimeMode fall back to 1 and
                // DateFormat falls back to 4 rather than 0.
                if (deviceData["KeyMode"] != null)
                    settingData.KeyMode = Convert.ToInt32(deviceData["KeyMode"].ToString());
                else
                    settingData.KeyMode = 1;
                if (deviceData["ViewMode"] != null)
                    settingData.ViewMode = Convert.ToInt32(deviceData["ViewMode"].ToString());
                else
                    settingData.ViewMode = 0;
                if (deviceData["TimeMode"] != null)
                    settingData.TimeMode = Convert.ToInt32(deviceData["TimeMode"].ToString());
                else
                    settingData.TimeMode = 1;
                if (deviceData["DateFormat"] != null)
                    settingData.DateFormat = Convert.ToInt32(deviceData["DateFormat"].ToString());
                else
                    settingData.DateFormat = 4;
                // DoubleClick is the only boolean in this model and follows the same true/false
                // text rule as the launcher's IsRelayMode.
                if (deviceData["DoubleClick"] != null)
                    settingData.DoubleClick = Convert.ToBoolean(deviceData["DoubleClick"].ToString());
                else
                    settingData.DoubleClick = false;                
                // Volume, Vibration and Luminance each fall back to 50. Stored values are taken as
                // they are, with no range check.
                if (deviceData["Volume"] != null)
                    settingData.Volume = Convert.ToInt32(deviceData["Volume"].ToString());
                else
                    settingData.Volume = 50;
                if (deviceData["Vibration"] != null)
                    settingData.Vibration = Convert.ToInt32(deviceData["Vibration"].ToString());
                else
                    settingData.Vibration = 50;
                if (deviceData["Luminance"] != null)
                    settingData.Luminance = Convert.ToInt32(deviceData["Luminance"].ToString());
                else
                    settingData.Luminance = 50;
                if (deviceData["RemoveTime"] != null)
                    settingData.RemoveTime = Convert.ToInt32(deviceData["RemoveTime"].ToString());
                else
                    settingData.RemoveTime = 0;
                // PromptTime and FilteringTime fall back to 2. WaitingTime and TimeCriticalTimeout
                // fall back to 0 for the watch, unlike the launcher's 60.
                if (deviceData["PromptTime"] != null)
                    settingData.PromptTime = Convert.ToInt32(deviceData["PromptTime"].ToString());
                else
                    settingData.PromptTime = 2;
                if (deviceData["FilteringTime"] != null)
                    settingData.FilteringTime = Convert.ToInt32(deviceData["FilteringTime"].ToString());
                else
                    settingData.FilteringTime = 2;
                if (deviceData["WaitingTime"] != null)
                    settingData.WaitingTime = Convert.ToInt32(deviceData["WaitingTime"].ToString());
                else
                    settingData.WaitingTime = 0;                
                if (deviceData["TimeCriticalTimeout"] != null)
                    settingData.TimeCriticalTimeout = Convert.ToInt32(deviceData["TimeCriticalTimeout"].ToString());
                else
                    settingData.TimeCriticalTimeout = 0;
                if (deviceData["Frequency"] != null)
                    settingData.Frequency = Convert.ToDouble(deviceData["Frequency"].ToString());
                else
                    settingData.Frequency = 433.92;
                if (deviceData["USBChannel"] != null)
                    settingData.USBChannel = Convert.ToInt32(deviceData["USBChannel"].ToString());
                else
                    settingData.USBChannel = 0;
                // The watch's background colour fallbacks differ from the launcher's, and this
                // model reads no font colours.
                if (deviceData["NormalBackColor"] != null)
                    settingData.NormalBackColor = deviceData["NormalBackColor"].ToString();
                else
                    settingData.NormalBackColor = "#1cca02";
                if (deviceData["WarnBackColor"] != null)
                    settingData.WarnBackColor = deviceData["WarnBackColor"].ToString();
                else
                    settingData.WarnBackColor = "#fc5003";
                if (deviceData["DelayBackColor"] != null)
                    settingData.DelayBackColor = deviceData["DelayBackColor"].ToString();
                else
                    settingData.DelayBackColor = "#fd0001";
                // DialMode is kept as text, so its fallback "01" keeps its leading zero.
                if (deviceData["DialMode"] != null)
                    settingData.DialMode = deviceData["DialMode"].ToString();
                else
                    settingData.DialMode = "01";
            }
            else
            {
                // Every field here matches its absent-key fallback above, so a missing record and
                // a stored empty object give identical watch settings.
                settingData = new WatchSettingModel()
                {
                    WorkingMode = 0,
                    KeyMode = 1,
                    ViewMode = 0,
                    TimeMode = 1,
                    DateFormat = 4,
                    Language = 0,
                    DoubleClick = false,
                    Volume = 50,
                    Vibration = 50,
                    Luminance = 50,
                    Frequency = 433.92,
                    USBChannel = 0,
                    RemoveTime = 0,
                    PromptTime = 2,
                    FilteringTime = 2,
                    WaitingTime = 0,
                    TimeCriticalTimeout = 0,
                    NormalBackColor = "#1cca02",
                    WarnBackColor = "#fc5003",
                    DelayBackColor = "#fd0001",
                    DialMode = "01",
                };
            }
            // The result is never null.
            return settingData;
        }



        /// <summary>
        /// 获取叫号器的信息
        /// </summary>
        /// <returns></returns>
        public static async Task<List<CallerModel>> ReadCallerInfor()
        {
            // The list starts empty. An empty record, the JSON literal null or an empty array all
            // return an empty list, never null.
            List<CallerModel> list = new List<CallerModel>();
            // The whole caller table is a single record holding a JSON array of caller objects.
            string contentJson = await BerkeleyDataBase.ReadOneFromBerkeleyDB(new BerkeleyModel() { DbType = DBType.叫号器的数据 });
            if (contentJson != "")
            {
                // The cast requires the stored JSON to be an array. An object or a string-wrapped
                // array makes it throw InvalidCastException, while the literal null passes through
                // as a null reference.
                JArray json = (JArray)JsonConvert.DeserializeObject(contentJson);
                // Count() is the LINQ count over the array's tokens and gives the same number as
                // the Count property used in the loop.
                if (json != null && json.Count() != 0)
                {
                    for (int i = 0; i < json.Count; i++)
                    {
                        // Each element is printed and re-parsed, so any element that is not an
                        // object makes JObject.Parse throw and ends the whole read.
                        JObject jObject = JObject.Parse(json[i].ToString());
                        CallerModel callerModel = new CallerModel();
                        // A missing Index becomes the element's one-based position; for example,
                        // the third element (i = 2) without an Index gets 3. A stored Index is
                        // kept as it is, so gaps or duplicates are not checked.
                        if (jObject["Index"] != null)
                            callerModel.Index = Convert.ToInt32(jObject["Index"].ToString());
                        else
                            callerModel.Index = i + 1;
                        // Each text field falls back to empty text when its key is absent.
                        if (jObject["AreaName"] != null)
                            callerModel.AreaName = jObject["AreaName"].ToString();
                        else
                            callerModel.AreaName = "";
                        if (jObject["CallerID"] != null)
                            callerModel.CallerID = jObject["CallerID"].ToString();
                        else
                            callerModel.CallerID = "";
                        if (jObject["CallerNum"] != null)
                            callerModel.CallerNum = jObject["CallerNum"].ToString();
                        else
                            callerModel.CallerNum = "";
                        if (jObject["CallerName"] != null)
                            callerModel.CallerName = jObject["CallerName"].ToString();
                        else
                            callerModel.CallerName = "";
                        if (jObject["BraceletID"] != null)
                            callerModel.BraceletID = jObject["BraceletID"].ToString();
                        else
                            callerModel.BraceletID = "";
                        if (jObject["EmployeeName"] != null)
                            callerModel.EmployeeName = jObject["EmployeeName"].ToString();
                        else
                            callerModel.EmployeeName = "";
                        // One model is added per element, in array order.
                        list.Add(callerModel);
                    }
                }
                else
                {
                    // An empty or null array gives a fresh empty list.
                    list = new List<CallerModel>();
                }
            }
            else
            {
                list = new List<CallerModel>();
            }
            return list;
        }

        /// <summary>
        /// 获取测评器的信息
        /// </summary>
        /// <returns></returns>
        public static async Task<List<CallerModel>> ReadEvaluatorInfor()
        {
            // This has the same shape and fallbacks as ReadCallerInfor, but it reads the evaluator
            // record into the same CallerModel type.
            List<CallerModel> list = new List<CallerModel>();
            // Only the DBType differs from the caller reader; the keys read and their fallbacks
            // are the same, apart from the order in which they are read.
            string contentJson = await BerkeleyDataBase.ReadOneFromBerkeleyDB(new BerkeleyModel() { DbType = DBType.测评器的数据 });
            if (contentJson != "")
            {

                // As with callers, the record must be a JSON array or the literal null, or the
                // cast throws.
                JArray json = (JArray)JsonConvert.DeserializeObject(contentJson);
                if (json != null && json.Count() != 0)
                {
                    for (int i = 0; i < json.Count; i++)
                    {
                        JObject jObject = JObject.Parse(json[i].ToString());
                        CallerModel callerModel = new CallerModel();
                        // A missing Index again falls back to the element's position plus one.
                        if (jObject["Index"] != null)
                            callerModel.Index = Convert.ToInt32(jObject["Index"].ToString());
                        else
                            callerModel.Index = i + 1;
                        if (jObject["AreaName"] != null)
                            callerModel.AreaName = jObject["AreaName"].ToString();
                        else
                            callerModel.AreaName = "";
                        if (jObject["CallerNum"] != null)
                            callerModel.CallerNum = jObject["CallerNum"].ToString();
                        else
                            callerModel.CallerNum = "";
                        if (jObject["CallerID"] != null)
                            callerModel.CallerID = jObject["CallerID"].ToString();
                        else
                            callerModel.CallerID = "";
                        if (jObject["CallerName"] != null)
                            callerModel.CallerName = jObject["CallerName"].ToString();
                        else
                            callerModel.CallerName = "";
                        if (jObject["BraceletID"] != null)
                            callerModel.BraceletID = jObject["BraceletID"].ToString();
                        else
                            callerModel.BraceletID = "";
                        if (jObject["EmployeeName"] != null)
                            callerModel.EmployeeName = jObject["EmployeeName"].ToString();
                        else
                            callerModel.EmployeeName = "";
                        // Elements keep their array order in the result.
                        list.Add(callerModel);
                    }
                }
                else
                {
                    list = new List<CallerModel>();
                }
            }
            else
            {
                list = new List<CallerModel>();
            }
            return list;
        }

        /// <summary>
        /// 获取键值模块的信息
        /// </summary>
        /// <returns></returns>
        public static async Task<List<KeyValueModel>> ReadKeyValueInfor()
        {
            // This list supplies per-position fallbacks. Entry i of the stored array takes its
            // missing fields from entry i of this list, or "" and false where it has no entry i.
            List<KeyValueModel> defaultList = new List<KeyValueModel>();
            // This list is filled only when the record holds a non-empty array; otherwise it stays
            // empty or is swapped for the fallback list.
            List<KeyValueModel> list = new List<KeyValueModel>();
            // The key-value entries are stored as one JSON array record under their own DBType.
            string contentJson = await BerkeleyDataBase.ReadOneFromBerkeleyDB(new BerkeleyModel() { DbType = DBType.键值模块的信息 });
            if (contentJson != "")
            {
                // The record must be a JSON array or null, as in the other list readers.
                JArray json = (JArray)JsonConvert.DeserializeObject(contentJson);
                // A null or empty array leaves the list empty. There is no else branch here, so
                // the fallback list is returned only when the record text itself is empty.
                if (json != null && json.Count() != 0)
                {
                    for (int i = 0; i < json.Count; i++)
                    {
                        KeyValueModel keyValueModel = new KeyValueModel();
                        JObject jObject = JObject.Parse(json[i].ToString());
                        // ElementAtOrDefault gives null once i passes the end of the fallback
                        // list, ?. carries that null through, and ?? then supplies the empty text.
                        // With the fallback list empty as built above, every absent key ends at
                        // that final value.
                        if (jObject["Name"] != null)
                            keyValueModel.Name = jObject["Name"].ToString();
                        else
                            keyValueModel.Name = defaultList.ElementAtOrDefault(i)?.Name ?? "";
                        if (jObject["StatusNum"] != null)
                            keyValueModel.StatusNum = jObject["StatusNum"].ToString();
                        else
                            keyValueModel.StatusNum = defaultList.ElementAtOrDefault(i)?.StatusNum ?? "";
                        if (jObject["Describtion"] != null)
                            keyValueModel.Describtion = jObject["Describtion"].ToString();
                        else
                            keyValueModel.Describtion = defaultList.ElementAtOrDefault(i)?.Describtion ?? "";
                        // IsDisabled follows the same true/false text rule as the setting booleans
                        // and falls back through the same chain to false.
                        if (jObject["IsDisabled"] != null)
                            keyValueModel.IsDisabled = Convert.ToBoolean(jObject["IsDisabled"].ToString());
                        else
                            keyValueModel.IsDisabled = defaultList.ElementAtOrDefault(i)?.IsDisabled ?? false;
                        // Entries are added in array order, so position i in the result matches
                        // position i in the stored array and in the fallback list.
                        list.Add(keyValueModel);
                    }
                }
            }
            else
            {
                // The fallback list instance itself is returned, not a copy, and as built above it
                // is empty.
                list = defaultList;
            }
            return list;
        }



        /// <summary>
        /// 获取区域的信息
        /// </summary>
        /// <returns></returns>
        public static async Task<List<AreaModel>> ReadAreaInfor()
        {
            // There are no fallbacks in this reader: each element must carry both Index and
            // AreaName.
            List<AreaModel> list = new List<AreaModel>();
            string contentJson = await BerkeleyDataBase.ReadOneFromBerkeleyDB(new BerkeleyModel() { DbType = DBType.区域数据 });
            if (contentJson != "")
            {
                // The record must be a JSON array or null, as in the caller readers.
                JArray json = (JArray)JsonConvert.DeserializeObject(contentJson);
                if (json != null && json.Count != 0)
                {
                    for (int i = 0; i < json.Count; i++)
                    {
                        // Each element is printed and re-parsed as an object, so a non-object
                        // element throws.
                        JObject jObject = JObject.Parse(json[i].ToString());
                        // Because the indexer returns null for an absent key, a missing Index or
                        // AreaName makes the ToString call throw NullReferenceException. The whole
                        // read then fails, and no list is returned for the other elements.
                        AreaModel areaModel = new AreaModel()
                        {
                            Index = Convert.ToInt32(jObject["Index"].ToString()),
                            AreaName = jObject["AreaName"].ToString(),
                        };
                        list.Add(areaModel);
                    }
                }
            }
            // An empty record, a null array or an empty array all give the empty list created at
            // the start.
            return list;
        }


        /// <summary>
        /// 获取员工的信息
        /// </summary>
        /// <returns></returns>
        public static async Task<List<EmployeeModel>> ReadEmployeeInfor()
        {
            // Every key is required here, as in ReadAreaInfor, and a missing one ends the read
            // with an exception.
            List<EmployeeModel> list = new List<EmployeeModel>();
            string contentJson = await BerkeleyDataBase.ReadOneFromBerkeleyDB(new BerkeleyModel() { DbType = DBType.员工数据 });
            if (contentJson != "")
            {
                // The record must be a JSON array or null.
                JArray json = (JArray)JsonConvert.DeserializeObject(contentJson);
                if (json != null && json.Count() != 0)
                {
                    for (int i = 0; i < json.Count; i++)
                    {
                        JObject jObject = JObject.Parse(json[i].ToString());
                        // Sex is stored as a nested object. Its token is printed back to JSON text
                        // and handed to GetBooleanSelectedItem, which parses it again into a
                        // SelectedItem.
                        EmployeeModel employeeModel = new EmployeeModel()
                        {
                            Index = Convert.ToInt32(jObject["Index"].ToString()),
                            EmployeeID = jObject["EmployeeID"].ToString(),
                            Describtion = jObject["Describtion"].ToString(),
                            Sex = GetBooleanSelectedItem(jObject["Sex"].ToString()),
                            EmployeeName = jObject["EmployeeName"].ToString(),
                            BraceletID = jObject["BraceletID"].ToString(),
                            Infor = jObject["Infor"].ToString()
                        };
                        list.Add(employeeModel);
                    }
                }
            }
            // Employees keep their stored order.
            return list;
        }

        /// <summary>
        /// 获取定时服务设计器的信息
        /// </summary>
        /// <returns></returns>
        public static async Task<List<TimingPreInfoModel>> ReadInfoDesignTimingTask()
        {
            List<TimingPreInfoModel> list = new List<TimingPreInfoModel>();
            // This reads the stored list of timed tasks, and all five keys are required on each
            // element.
            string contentJson = await BerkeleyDataBase.ReadOneFromBerkeleyDB(new BerkeleyModel() { DbType = DBType.包含的定时任务数据 });
            if (contentJson != "")
            {
                JArray json = (JArray)JsonConvert.DeserializeObject(contentJson);
                if (json != null && json.Count() != 0)
                {
                    for (int i = 0; i < json.Count; i++)
                    {
                        JObject jObject = JObject.Parse(json[i].ToString());
                        // TimingTime goes through Convert.ToDateTime on the token's text, which
                        // parses with the current culture's date rules. The stored text must
                        // therefore be a date that culture accepts, or FormatException is thrown.
                        TimingPreInfoModel designModel = new TimingPreInfoModel()
                        {
                            Index = Convert.ToInt32(jObject["Index"].ToString()),
                            EmployeeName = jObject["EmployeeName"].ToString(),
                            BraceletID = jObject["BraceletID"].ToString(),
                            Content = jObject["Content"].ToString(),
                            TimingTime = Convert.ToDateTime(jObject["TimingTime"].ToString()),
                        };
                        list.Add(designModel);
                    }
                }
            }
            else
            {
                // No stored record gives an empty list.
                list = new List<TimingPreInfoModel>();
            }
            return list;
        }

        /// <summary>
        /// 获取信息发布的信息
        /// </summary>
        /// <returns></returns>
        public static List<InfoDesignModel> ReadInfoDesignInfor(string content)
        {
            // This reader parses text the caller supplies rather than a database record, so it is
            // synchronous.
            List<InfoDesignModel> list = new List<InfoDesignModel>();
            // Unlike the database readers, nothing checks for empty text before deserialising. The
            // literal null or an empty array yields an empty list, and any other non-array JSON
            // makes the cast throw.
            JArray json = (JArray)JsonConvert.DeserializeObject(content);
            if (json != null && json.Count() != 0)
            {
                for (int i = 0; i < json.Count; i++)
                {
                    JObject jObject = JObject.Parse(json[i].ToString());
                    // Index and Content are both required on each element; a missing one throws.
                    InfoDesignModel designModel = new InfoDesignModel()
                    {
                        Index = Convert.ToInt32(jObject["Index"].ToString()),
                        Content = jObject["Content"].ToString(),
                    };
                    list.Add(designModel);
                }
            }
            return list;
        }

        /// <summary>
        /// 解析Json数据到呼叫记录数据
        /// </summary>
        /// <returns></returns>
        public static List<DataCountModel> ReadCallRecordInfor(string content)
        {
            // This builds one DataCountModel per array element, and each model may carry its own
            // nested list of call records.
            List<DataCountModel> list = new List<DataCountModel>();
            // The text comes from the caller and must be a JSON array or null.
            JArray json = (JArray)JsonConvert.DeserializeObject(content);
            if (json != null && json.Count() != 0)
            {
                for (int i = 0; i < json.Count; i++)
                {
                    JObject jObject = JObject.Parse(json[i].ToString());
                    // Every top-level key has a fallback. An element {} yields a model with empty
                    // text fields, CallType 1, EmployeeSex 1, Status 0 and NumOfCalls 0, with
                    // CallRecordList left untouched.
                    DataCountModel dataCountModel = new DataCountModel();
                    if (jObject["CallerID"] != null)
                        dataCountModel.CallerID = jObject["CallerID"].ToString();
                    else
                        dataCountModel.CallerID = "";
                    if (jObject["CallerName"] != null)
                        dataCountModel.CallerName = jObject["CallerName"].ToString();
                    else
                        dataCountModel.CallerName = "";
                    if (jObject["EmployeeName"] != null)
                        dataCountModel.EmployeeName = jObject["EmployeeName"].ToString();
                    else
                        dataCountModel.EmployeeName = "";
                    if (jObject["OrderType"] != null)
                        dataCountModel.OrderType = jObject["OrderType"].ToString();
                    else
                        dataCountModel.OrderType = "";
                    if (jObject["BraceletID"] != null)
                        dataCountModel.BraceletID = jObject["BraceletID"].ToString();
                    else
                        dataCountModel.BraceletID = "";
                    if (jObject["AreaName"] != null)
                        dataCountModel.AreaName = jObject["AreaName"].ToString();
                    else
                        dataCountModel.AreaName = "";
                    // CallType falls back to 1, as EmployeeSex does below, while Status and
                    // NumOfCalls fall back to 0.
                    if (jObject["CallType"] != null)
                        dataCountModel.CallType = Convert.ToInt32(jObject["CallType"].ToString());
                    else
                        dataCountModel.CallType = 1;
                    if (jObject["Describtion"] != null)
                        dataCountModel.Describtion = jObject["Describtion"].ToString();
                    else
                        dataCountModel.Describtion = "";
                    if (jObject["EmployeeID"] != null)
                        dataCountModel.EmployeeID = jObject["EmployeeID"].ToString();
                    else
                        dataCountModel.EmployeeID = "";
                    if (jObject["EmployeeSex"] != null)
                        dataCountModel.EmployeeSex = Convert.ToInt32(jObject["EmployeeSex"].ToString());
                    else
                        dataCountModel.EmployeeSex = 1;
                    if (jObject["Status"] != null)
                        dataCountModel.Status = Convert.ToInt32(jObject["Status"].ToString());
                    else
                        dataCountModel.Status = 0;
                    if (jObject["NumOfCalls"] != null)
                        dataCountModel.NumOfCalls = Convert.ToInt32(jObject["NumOfCalls"].ToString());
                    else
                        dataCountModel.NumOfCalls = 0;
                    // When CallRecordList is absent, the model's list stays as DataCountModel
                    // initialises it; only a present key creates or fills it.
                    if (jObject["CallRecordList"] != null)
                    {
                        JToken data = jObject["CallRecordList"];

                        if (data != null)
                        {
                            // The nested token is printed and deserialised again, so
                            // CallRecordList must itself be a JSON array or the cast throws.
                            JArray json2 = (JArray)JsonConvert.DeserializeObject(data.ToString());
                            if (json2 != null && json2.Count() != 0)
                            {
                                for (int d = 0; d < json2.Count; d++)
                                {
                                    JObject jObject2 = JObject.Parse(json2[d].ToString());
                                    // The list is created on the first nested record. An element
                                    // whose nested array is empty gets its list from the else
                                    // branch below instead.
                                    if (dataCountModel.CallRecordList == null)
                                    {
                                        dataCountModel.CallRecordList = new List<CallRecordModel>();
                                    }
                                    // The blank record is appended and then filled through index
                                    // d. Entry d is the record just added only while the list had
                                    // no entries before this loop, which holds when it started out
                                    // null.
                                    dataCountModel.CallRecordList.Add(new CallRecordModel());
                                    // Nested records read only CallerName, OrderType and CallTime,
                                    // and each has its own fallback.
                                    if (jObject2["CallerName"] != null)
                                        dataCountModel.CallRecordList[d].CallerName = jObject2["CallerName"].ToString();
                                    else
                                        dataCountModel.CallRecordList[d].CallerName = "";
                                    if (jObject2["OrderType"] != null)
                                        dataCountModel.CallRecordList[d].OrderType = jObject2["OrderType"].ToString();
                                    else
                                        dataCountModel.CallRecordList[d].OrderType = "";
                                    // A missing CallTime becomes DateTime.MinValue, the same value
                                    // used for missing card times.
                                    if (jObject2["CallTime"] != null)
                                        dataCountModel.CallRecordList[d].CallTime = Convert.ToDateTime(jObject2["CallTime"].ToString());
                                    else
                                        dataCountModel.CallRecordList[d].CallTime = DateTime.MinValue;
                                }
                            }
                            else
                            {
                                // A present but empty nested array gives an empty list rather than
                                // leaving the list unset.
                                dataCountModel.CallRecordList = new List<CallRecordModel>();
                            }
                        }
                    }
                    // Each summary is added after its nested records, in array order.
                    list.Add(dataCountModel);
                }
            }
            return list;
        }

        /// <summary>
        /// 解析Json数据将当前牌子的信息
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static List<CardModel> ReadCurrentCardsInfor(string content)
        {
            // This builds one CardModel per element of caller-supplied JSON, with a fallback for
            // every key.
            List<CardModel> list = new List<CardModel>();
            // The text must be a JSON array or null; the literal null or an empty array gives an
            // empty list.
            JArray json = (JArray)JsonConvert.DeserializeObject(content);
            if (json != null && json.Count() != 0)
            {
                for (int i = 0; i < json.Count; i++)
                {
                    JObject jObject = JObject.Parse(json[i].ToString());
                    // An element {} yields a card with empty text fields, CardType 1, Status 0,
                    // zero RunTime, WaitingTime and CriticalTimeoutTime, DateTime.MinValue for
                    // both dates, IsShowCardIcon true, and the default icon and colour class
                    // names.
                    CardModel cardInfor = new CardModel();
                    if (jObject["CardID"] != null)
                        cardInfor.CardID = jObject["CardID"].ToString();
                    else
                        cardInfor.CardID = "";
                    if (jObject["CardName"] != null)
                        cardInfor.CardName = jObject["CardName"].ToString();
                    else
                        cardInfor.CardName = "";
                    if (jObject["EmployeeName"] != null)
                        cardInfor.EmployeeName = jObject["EmployeeName"].ToString();
                    else
                        cardInfor.EmployeeName = "";
                    if (jObject["BraceletID"] != null)
                        cardInfor.BraceletID = jObject["BraceletID"].ToString();
                    else
                        cardInfor.BraceletID = "";
                    if (jObject["AreaName"] != null)
                        cardInfor.AreaName = jObject["AreaName"].ToString();
                    else
                        cardInfor.AreaName = "";
                    // CardType falls back to 1, while Status, RunTime and the two timing numbers
                    // fall back to 0.
                    if (jObject["CardType"] != null)
                        cardInfor.CardType = Convert.ToInt32(jObject["CardType"].ToString());
                    else
                        cardInfor.CardType = 1;
                    if (jObject["Describtion"] != null)
                        cardInfor.Describtion = jObject["Describtion"].ToString();
                    else
                        cardInfor.Describtion = "";
                    if (jObject["Status"] != null)
                        cardInfor.Status = Convert.ToInt32(jObject["Status"].ToString());
                    else
                        cardInfor.Status = 0;
                    // StartTime and PlanCallTime parse with the current culture's date rules, and
                    // an absent time appears as DateTime.MinValue.
                    if (jObject["StartTime"] != null)
                        cardInfor.StartTime = Convert.ToDateTime(jObject["StartTime"].ToString());
                    else
                        cardInfor.StartTime = DateTime.MinValue;
                    if (jObject["RunTime"] != null)
                        cardInfor.RunTime = Convert.ToInt32(jObject["RunTime"].ToString());
                    else
                        cardInfor.RunTime = 0;
                    if (jObject["PlanCallTime"] != null)
                        cardInfor.PlanCallTime = Convert.ToDateTime(jObject["PlanCallTime"].ToString());
                    else
                        cardInfor.PlanCallTime = DateTime.MinValue;
                    // CardIcon, CardBackColor and CardFontColor fall back to class-name text
                    // rather than colour codes. Both colour fallbacks use the same class name.
                    if (jObject["CardIcon"] != null)
                        cardInfor.CardIcon = jObject["CardIcon"].ToString();
                    else
                        cardInfor.CardIcon = "tw-notification";
                    if (jObject["CardBackColor"] != null)
                        cardInfor.CardBackColor = jObject["CardBackColor"].ToString();
                    else
                        cardInfor.CardBackColor = "bg-primary";
                    if (jObject["CardFontColor"] != null)
                        cardInfor.CardFontColor = jObject["CardFontColor"].ToString();
                    else
                        cardInfor.CardFontColor = "bg-primary";
                    if (jObject["WaitingTime"] != null)
                        cardInfor.WaitingTime = Convert.ToInt32(jObject["WaitingTime"].ToString());
                    else
                        cardInfor.WaitingTime = 0;
                    if (jObject["CriticalTimeoutTime"] != null)
                        cardInfor.CriticalTimeoutTime = Convert.ToInt32(jObject["CriticalTimeoutTime"].ToString());
                    else
                        cardInfor.CriticalTimeoutTime = 0;
                    // IsShowCardIcon is the only boolean here that falls back to true.
                    if (jObject["IsShowCardIcon"] != null)
                        cardInfor.IsShowCardIcon = Convert.ToBoolean(jObject["IsShowCardIcon"].ToString());
                    else
                        cardInfor.IsShowCardIcon = true;
                    if (jObject["EmployeeID"] != null)
                        cardInfor.EmployeeID = jObject["EmployeeID"].ToString();
                    else
                        cardInfor.EmployeeID = "";
                    // EmployeeSex is kept as text here, whereas ReadCallRecordInfor converts the
                    // same key to an integer.
                    if (jObject["EmployeeSex"] != null)
                        cardInfor.EmployeeSex = jObject["EmployeeSex"].ToString();
                    else
                        cardInfor.EmployeeSex = "";
                    if (jObject["OrderType"] != null)
                        cardInfor.OrderType = jObject["OrderType"].ToString();
                    else
                        cardInfor.OrderType = "";
                    // Cards keep their array order.
                    list.Add(cardInfor);
                }
            }
            return list;
        }




        /// <summary>
        /// 获取是否是男性
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static SelectedItem GetBooleanSelectedItem(string str)
        {
            // This expects JSON object text with Value and Text keys; if either key is missing,
            // its ToString call throws NullReferenceException.
            JObject jsonValue = JObject.Parse(str);
            // Active is passed to Convert.ToBoolean as a token object. An absent key gives a null
            // reference, which Convert.ToBoolean turns into false, while a present JSON boolean
            // converts through the token's IConvertible support.
            SelectedItem selectedItem = new SelectedItem
            {
                Value = jsonValue["Value"].ToString(),
                Text = jsonValue["Text"].ToString(),
                Active = Convert.ToBoolean(jsonValue["Active"])
            };
            // A new SelectedItem is built on every call; nothing is cached.
            return selectedItem;
        }
    }
}
