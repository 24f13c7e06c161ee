namespace Model.Model
{
    /// <summary>
    /// 键值模块的信息
    /// </summary>
    public class KeyValueModel
    {
        /// <summary>
        /// Missing keys read as empty text, and IsDisabled reads as false.
        /// </summary>
        public string Name { get; set; }
        public string StatusNum { get; set; }
        public string Describtion { get; set; }
        public bool IsDisabled { get; set; }
    }
}
