namespace Model.Model
{
    /// <summary>
    /// 启动器串口返回的信息
    /// </summary>
    public class CommunicationModel
    {
        public string TestConnect { get; set; }
        public string Version { get; set; }
        public bool SetFSKMode { get; set; }
        public bool SetOOKMode { get; set; }
        public bool SetPACKMode { get; set; }
        public bool Repater { get; set; }
        public string GetRfMode { get; set; }
        public string Rssi { get; set; }
        public string SendCoder { get; set; }
        public string SendMsg { get; set; }
        public string ReciverCoderNum { get; set; }
        public string ReciverCoder { get; set; }
        public string ReciverCoderStatus { get; set; }
        public string ProductName { get; set; }
    }
}
