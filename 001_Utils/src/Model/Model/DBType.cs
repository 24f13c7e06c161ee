namespace Model.Model
{
    /// <summary>
    /// 配置数据库的记录类型
    /// </summary>
    public enum DBType
    {
        /// <summary>
        /// Each member's name is its file name in the DataBase folder, so keep names unchanged.
        /// </summary>
        运行的启动器参数,
        运行的手表参数,
        叫号器的数据,
        测评器的数据,
        键值模块的信息,
        区域数据,
        员工数据,
        包含的定时任务数据,
        Local,
        CurrentCard,
        MidDataBaseFile,
    }
}
