namespace Model.Model
{
    /// <summary>
    /// 一次呼叫记录
    /// </summary>
    public class CallRecordModel
    {
        public string CallerName { get; set; }
        public string OrderType { get; set; }
        /// <summary>
        /// Left at DateTime.MinValue when a stored record has no call time.
        /// </summary>
        public DateTime CallTime { get; set; }
    }
}
