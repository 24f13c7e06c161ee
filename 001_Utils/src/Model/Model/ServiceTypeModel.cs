namespace Model.Model
{
    /// <summary>
    /// 服务类型
    /// </summary>
    public class ServiceTypeModel
    {
        public int Index { get; set; }
        /// <summary>
        /// Read from a 16-byte field padded with zeros; the padding is dropped.
        /// </summary>
        public string ServiceType { get; set; }
    }
}
