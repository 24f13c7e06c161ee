namespace Assets
{
    /// <summary>
    /// 标记嵌入了 wwwroot 资源的程序集
    /// </summary>
    public class AssetsMarker
    {
    }
}
