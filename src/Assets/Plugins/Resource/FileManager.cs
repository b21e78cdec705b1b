/*
 * Thin System.IO wrappers that find, read, write or delete files. They use the resource extract
 * folder (Unity's persistentDataPath) and the streamingAssetsPath folder.
 */
using System.IO;

namespace Assets.Plugins.Resource
{
    /// <summary>
    /// 文件读写，资源包解压目录与 StreamingAssets 目录
    /// </summary>
    public static class FileManager
    {
        public static string CombinePath(string path1, string path2)
        {
            // Path.Combine returns path2 alone when it is rooted, so Combine("a", "/b") gives
            // "/b".
            return Path.Combine(path1, path2);
        }

        public static string CombinePaths(params string[] paths)
        {
            return Path.Combine(paths);
        }

        // 资源包解压到的目录
        public static string GetIFSExtractPath()
        {
            return UnityEngine.Application.persistentDataPath;
        }

        public static bool IsFileExist(string filePath)
        {
            return File.Exists(filePath);
        }

        public static byte[] ReadFile(string filePath)
        {
            // Throws FileNotFoundException when the file is missing.
            return File.ReadAllBytes(filePath);
        }

        public static void DeleteFile(string filePath)
        {
            File.Delete(filePath);
        }

        // 目录不存在时先创建
        public static void WriteFile(string filePath, byte[] data, int offset, int length, bool append)
        {
            // Path.GetDirectoryName gives an empty string for a bare file name, which
            // CreateDirectory rejects, so filePath needs a directory part.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            // Append adds to an existing file or creates it. Create truncates an existing file, so
            // without append the file holds only these bytes.
            using (FileStream stream = new FileStream(filePath, append ? FileMode.Append : FileMode.Create))
            {
                stream.Write(data, offset, length);
            }
        }

        public static bool IsFileExistInStreamingAssets(string fileName)
        {
            return File.Exists(CombinePath(UnityEngine.Application.streamingAssetsPath, fileName));
        }

        public static byte[] ReadFileInStreamingAssets(string fileName)
        {
            return File.ReadAllBytes(CombinePath(UnityEngine.Application.streamingAssetsPath, fileName));
        }
    }
}
