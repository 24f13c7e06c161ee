namespace Model.Model
{
    /// <summary>
    /// 手表的呼叫记录
    /// </summary>
    public class RecordModel
    {
        public int Index { get; set; }
        public string CallerType { get; set; }
        public int CallTicks { get; set; }
        public string ServerType { get; set; }
        public string CallerID { get; set; }
        public int ResponseTime { get; set; }
        /// <summary>
        /// The six bytes 26, 3, 4, 5, 6, 7 give 2026-03-04 05:06:07.
        /// </summary>
        public DateTime CallTime { get; set; }
    }
}
