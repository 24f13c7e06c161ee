namespace Model.Model
{
    /// <summary>
    /// 手表设备信息
    /// </summary>
    public class HIDDevModel
    {
        public string Version { get; set; }
        public string WatchName { get; set; }
        /// <summary>
        /// Built from two bytes as a decimal number; bytes 1 and 2 give "258".
        /// </summary>
        public string WatchID { get; set; }
        public int RecordCount { get; set; }
        /// <summary>
        /// The same service report received twice leaves one entry.
        /// </summary>
        public List<ServiceTypeModel> ServiceListList { get; set; } = new List<ServiceTypeModel>();
        public List<RecordModel> RecordList { get; set; } = new List<RecordModel>();
        /// <summary>
        /// These flags are set from text replies in report 0x00; "SET NAME OK" sets IsSetNameOK.
        /// </summary>
        public bool IsAddCallerOK { get; set; }
        public bool IsSetNameOK { get; set; }
        public bool IsAddKeyPadOK { get; set; }
        public bool IsAddPersonalOK { get; set; }
        public bool IsSetServerOK { get; set; }
        public bool IsSetMessageOK { get; set; }
        public bool IsSetRecordIndexOK { get; set; }
        public bool IsSetConfigOK { get; set; }
        public bool IsDeleteRecordOK { get; set; }
        public bool IsGetServerOK { get; set; }
        public bool IsGetWatchNameOK { get; set; }
        public bool IsGetRecordOK { get; set; }
        public bool IsDeleteRegisterOK { get; set; }
        public bool IsFactoryRecopyOK { get; set; }
        public bool IsGetRecordSumOK { get; set; }
    }
}
