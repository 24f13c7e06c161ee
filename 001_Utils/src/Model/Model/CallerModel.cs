namespace Model.Model
{
    /// <summary>
    /// 叫号器或测评器的信息
    /// </summary>
    public class CallerModel
    {
        /// <summary>
        /// A stored entry without an index gets its 1-based position in the list.
        /// </summary>
        public int Index { get; set; }
        public string AreaName { get; set; }
        public string CallerID { get; set; }
        public string CallerNum { get; set; }
        public string CallerName { get; set; }
        public string BraceletID { get; set; }
        public string EmployeeName { get; set; }
    }
}
