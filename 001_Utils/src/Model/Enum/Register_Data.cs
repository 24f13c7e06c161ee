namespace Model.Enum
{
    /// <summary>
    /// 消息分发的数据类型
    /// </summary>
    public enum Register_Data
    {
    }
}
