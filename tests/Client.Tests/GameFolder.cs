using System;
using System.IO;
using System.Reflection;
using System.Text;
using Xunit;

// VersionInfo keeps static state: the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Client.Tests
{
    /// <summary>
    /// Each test runs in a new game folder, set as the current directory, with the client's
    /// static state reset.
    /// </summary>
    public abstract class GameFolder : IDisposable
    {
        private readonly string _previousDirectory = Directory.GetCurrentDirectory();
        private readonly string _folder = Directory.CreateTempSubdirectory().FullName;

        protected GameFolder()
        {
            Directory.SetCurrentDirectory(_folder);
            ResetStatics();
            ReleaseVersionInfoDefine.RegionName = VersionInfo.RegionName.EUR_US;
            Environment.SetEnvironmentVariable("LANG", null);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(_previousDirectory);
            Directory.Delete(_folder, true);
        }

        // As a new run of the game finds it: nothing loaded or cached yet.
        protected static void ResetStatics()
        {
            foreach (FieldInfo field in typeof(VersionInfo).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.FieldType == typeof(string) && !field.IsLiteral)
                {
                    field.SetValue(null, null);
                }
            }
            VersionInfo.PkgExtVersions.Clear();
            VersionInfo.LanguageList.Clear();
            DefaultLanguageHelper._systemLanguage2ssk = null;
        }

        protected static string PathOf(string relativePath)
        {
            return Path.Combine(Directory.GetCurrentDirectory(), relativePath);
        }

        protected static void WriteText(string relativePath, string text)
        {
            WriteBytes(relativePath, Encoding.UTF8.GetBytes(text));
        }

        // Each byte XORed with the file length plus its index, as the client codes its files.
        protected static void WriteCoded(string relativePath, string text)
        {
            WriteBytes(relativePath, Xor(Encoding.UTF8.GetBytes(text)));
        }

        protected static byte[] Xor(byte[] data)
        {
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (byte)(data[i] ^ (data.Length + i));
            }
            return data;
        }

        private static void WriteBytes(string relativePath, byte[] data)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(PathOf(relativePath)));
            File.WriteAllBytes(PathOf(relativePath), data);
        }
    }
}
