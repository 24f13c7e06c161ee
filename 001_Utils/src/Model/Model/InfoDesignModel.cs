namespace Model.Model
{
    /// <summary>
    /// 信息发布的信息
    /// </summary>
    public class InfoDesignModel
    {
        public int Index { get; set; }
        public string Content { get; set; }
    }
}
