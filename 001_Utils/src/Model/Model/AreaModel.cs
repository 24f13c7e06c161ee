namespace Model.Model
{
    /// <summary>
    /// 区域的信息
    /// </summary>
    public class AreaModel
    {
        public int Index { get; set; }
        /// <summary>
        /// The area options use this name as their text.
        /// </summary>
        public string AreaName { get; set; }
    }
}
