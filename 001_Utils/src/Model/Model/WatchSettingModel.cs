namespace Model.Model
{
    /// <summary>
    /// 手表的设置信息
    /// </summary>
    public class WatchSettingModel
    {
        /// <summary>
        /// Missing settings take defaults, for example KeyMode 1, DateFormat 4, and Luminance and
        /// Vibration 50.
        /// </summary>
        public int WorkingMode { get; set; }
        public int Language { get; set; }
        public int KeyMode { get; set; }
        public int ViewMode { get; set; }
        public int TimeMode { get; set; }
        public int DateFormat { get; set; }
        public bool DoubleClick { get; set; }
        public int Volume { get; set; }
        public int Vibration { get; set; }
        public int Luminance { get; set; }
        public int RemoveTime { get; set; }
        public int PromptTime { get; set; }
        public int FilteringTime { get; set; }
        public int WaitingTime { get; set; }
        public int TimeCriticalTimeout { get; set; }
        public double Frequency { get; set; }
        public int USBChannel { get; set; }
        public string NormalBackColor { get; set; }
        public string WarnBackColor { get; set; }
        public string DelayBackColor { get; set; }
        /// <summary>
        /// Defaults to "01"; it is text, so the leading zero is kept.
        /// </summary>
        public string DialMode { get; set; }
    }
}
