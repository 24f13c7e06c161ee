namespace Model.Model
{
    /// <summary>
    /// 配置数据库的一条记录
    /// </summary>
    public class BerkeleyModel
    {
        public DBType DbType { get; set; }
        /// <summary>
        /// Null is written as empty text, the same as having no record.
        /// </summary>
        public string Content { get; set; }
    }
}
