namespace Model.Model
{
    /// <summary>
    /// 定时任务的信息
    /// </summary>
    public class TimingPreInfoModel
    {
        public int Index { get; set; }
        public string EmployeeName { get; set; }
        public string BraceletID { get; set; }
        public string Content { get; set; }
        /// <summary>
        /// Stored as text in the form yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public DateTime TimingTime { get; set; }
    }
}
