namespace Client.Tool
{
    /// <summary>
    /// 资源助手
    /// </summary>
    public static class ResourcesHelper
    {
    }
}
