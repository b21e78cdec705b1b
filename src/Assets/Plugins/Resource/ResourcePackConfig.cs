namespace Assets.Plugins.Resource
{
    /// <summary>
    /// 资源包配置
    /// </summary>
    public static class ResourcePackConfig
    {
        // 资源版本号文件名
        public const string ResourceVersionFile = "ResourceVersion.txt";
    }
}
