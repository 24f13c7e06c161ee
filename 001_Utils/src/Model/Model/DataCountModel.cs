namespace Model.Model
{
    /// <summary>
    /// 呼叫统计的一行
    /// </summary>
    public class DataCountModel
    {
        public string CallerID { get; set; }
        public string CallerName { get; set; }
        public string EmployeeName { get; set; }
        public string OrderType { get; set; }
        public string BraceletID { get; set; }
        public string AreaName { get; set; }
        /// <summary>
        /// A stored row without this key reads as 1.
        /// </summary>
        public int CallType { get; set; }
        public string Describtion { get; set; }
        public string EmployeeID { get; set; }
        public int EmployeeSex { get; set; }
        public int Status { get; set; }
        public int NumOfCalls { get; set; }
        /// <summary>
        /// An empty stored list reads back as an empty list.
        /// </summary>
        public List<CallRecordModel> CallRecordList { get; set; }
    }
}
