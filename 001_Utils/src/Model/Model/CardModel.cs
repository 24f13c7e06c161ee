namespace Model.Model
{
    /// <summary>
    /// 当前牌子的信息
    /// </summary>
    public class CardModel
    {
        public string CardID { get; set; }
        public string CardName { get; set; }
        public string EmployeeName { get; set; }
        public string BraceletID { get; set; }
        public string AreaName { get; set; }
        /// <summary>
        /// A stored card without this key reads as 1.
        /// </summary>
        public int CardType { get; set; }
        public string Describtion { get; set; }
        public int Status { get; set; }
        public DateTime StartTime { get; set; }
        public int RunTime { get; set; }
        public DateTime PlanCallTime { get; set; }
        /// <summary>
        /// Cards stored without these keys read as tw-notification, bg-primary and IsShowCardIcon
        /// true.
        /// </summary>
        public string CardIcon { get; set; }
        public string CardBackColor { get; set; }
        public string CardFontColor { get; set; }
        public int WaitingTime { get; set; }
        public int CriticalTimeoutTime { get; set; }
        public bool IsShowCardIcon { get; set; }
        public string EmployeeID { get; set; }
        public string EmployeeSex { get; set; }
        public string OrderType { get; set; }
    }
}
