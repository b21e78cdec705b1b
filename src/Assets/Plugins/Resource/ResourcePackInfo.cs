/*
 * Names the folder of a package: Base gives BasePkg and ignores id, and Ext 5 gives ExtPkg_5.
 */
namespace Assets.Plugins.Resource
{
    public enum PkgType
    {
        Base,
        Ext,
    }

    /// <summary>
    /// 资源包信息
    /// </summary>
    public static class ResourcePackInfo
    {
        // 资源包相对解压目录的路径：基础包一个，每个扩展包各一个
        public static string GetPkgPath(PkgType pkgType, int id)
        {
            return pkgType == PkgType.Base ? "BasePkg" : "ExtPkg_" + id;
        }
    }
}
