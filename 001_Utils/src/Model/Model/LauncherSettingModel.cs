namespace Model.Model
{
    /// <summary>
    /// 启动器的设置信息
    /// </summary>
    public class LauncherSettingModel
    {
        /// <summary>
        /// Missing settings take defaults: LauncherID "0001", Frequency 433.92, WaitingTime and
        /// CountDown 60.
        /// </summary>
        public string LauncherID { get; set; }
        public int WorkingMode { get; set; }
        public bool IsRelayMode { get; set; }
        public int WaitingTime { get; set; }
        public int CountDown { get; set; }
        public int TimeCriticalTimeout { get; set; }
        public double Frequency { get; set; }
        public int USBChannel { get; set; }
        /// <summary>
        /// Colour defaults include #668f66 for normal and #ec0909 for delay.
        /// </summary>
        public string NormalBackColor { get; set; }
        public string WarnBackColor { get; set; }
        public string DelayBackColor { get; set; }
        public string NormalFontColor { get; set; }
        public string WarnFontColor { get; set; }
        public string DelayFontColor { get; set; }
        public string Audio { get; set; }
        public string DisSatisfiedTip { get; set; }
    }
}
