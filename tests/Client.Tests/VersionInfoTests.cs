/*
 * Tests how VersionInfo reads version facts from several sources. These are the [Key=Value] tags
 * of the app's Resources/Config/Version.txt, the shipped ResourceVersion.txt in StreamingAssets,
 * and the coded version files of the base and ext packages. A coded record, SelfWRRVersion.bytes,
 * keeps those package versions between runs. A version joins CodeVersion and ResourceVersion, so
 * 1.0 and 2.3 give 1.0.2.3.
 */
using System.IO;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;
using Xunit;

namespace Client.Tests
{
    public class VersionInfoTests : GameFolder
    {
        /// <summary>
        /// The stub's Resources.Load reads this file from the game folder, and it feeds every app
        /// version fact below.
        /// </summary>
        private static readonly string AppVersionText = Path.Combine("Resources", "Config", "Version.txt");
        private static readonly string ShippedVersion = Path.Combine("StreamingAssets", ResourcePackConfig.ResourceVersionFile);
        private static readonly string BaseVersion = Path.Combine("PersistentData", ResourcePackInfo.GetPkgPath(PkgType.Base, 0), "Config", ResourcePackConfig.ResourceVersionFile);
        /// <summary>
        /// The record is coded like the package files, so the tests Xor it to read it and Xor it
        /// again to write it back.
        /// </summary>
        private static readonly string SavedVersions = Path.Combine("PersistentData", "SelfWRRVersion.bytes");

        private static string ExtVersion(int extId)
        {
            // Ext id 5 gives PersistentData/ExtPkg_5/PkgExt_Version_5.txt.
            return Path.Combine("PersistentData", ResourcePackInfo.GetPkgPath(PkgType.Ext, extId), "PkgExt_Version_" + extId + ".txt");
        }

        // Records base 1.0.2.3 of build 77 and ext 5 at 1.0.0.9, then starts over as a new run.
        private static void RecordVersions()
        {
            // Build 77 is recorded with the base version, so a later app text of another build can
            // be told apart from it.
            WriteText(AppVersionText, "[Build=77]");
            WriteCoded(BaseVersion, "[CodeVersion=1.0][ResourceVersion=2.3][Build=77]");
            WriteCoded(ExtVersion(5), "[CodeVersion=1.0][ResourceVersion=0.9]");
            VersionInfo.WritePkgBaseVersion();
            VersionInfo.WritePkgExtVersion(5);
            // The reset clears only static state, and the record file stays, so a following
            // ReadPkgVersion finds it.
            ResetStatics();
        }

        [Fact]
        public void AppVersionFactsComeFromTheVersionText()
        {
            WriteText(AppVersionText, "[CodeVersion=1.2][ResourceVersion=3.4]\n[Build=77][mainSVNrevision=11]\n[dataBinSVNrevision=12][noVersionDataBinRevision=13][coreBattleSVNresivion=14]");

            Assert.Equal("1.2.3.4", VersionInfo.GetAppVersion());
            Assert.Equal("3.4", VersionInfo.GetResNoInApp());
            Assert.Equal("77", VersionInfo.GetBuildNumInApp());
            Assert.Equal("11", VersionInfo.GetMainSvnVersion());
            Assert.Equal("12", VersionInfo.GetDatabinSvnVersion());
            Assert.Equal("13", VersionInfo.GetNoVersionDatabinSvnVersion());
            Assert.Equal("14", VersionInfo.GetCoreBattleSvnVersion());
        }

        [Fact]
        public void MissingAppVersionFactsGiveZero()
        {
            // No Version.txt exists here, so each of these facts reads as "0".
            Assert.Equal("0", VersionInfo.GetResNoInApp());
            Assert.Equal("0", VersionInfo.GetMainSvnVersion());
            Assert.Equal("0", VersionInfo.GetDatabinSvnVersion());
            Assert.Equal("0", VersionInfo.GetNoVersionDatabinSvnVersion());
            Assert.Equal("0", VersionInfo.GetCoreBattleSvnVersion());

            // The text is read once: one written later is not seen.
            WriteText(AppVersionText, "[dataBinSVNrevision=12][noVersionDataBinRevision=13][coreBattleSVNresivion=14]");
            Assert.Equal("0", VersionInfo.GetDatabinSvnVersion());
            Assert.Equal("0", VersionInfo.GetNoVersionDatabinSvnVersion());
            Assert.Equal("0", VersionInfo.GetCoreBattleSvnVersion());
        }

        [Fact]
        public void ShippedResourceVersionIsRead()
        {
            // Tags on separate lines with CRLF endings still parse.
            WriteText(ShippedVersion, "[CodeVersion=1.2]\r\n[ResourceVersion=3.5]\r\n");

            Assert.True(VersionInfo.ReadFirstExtractResourceVersion());
            Assert.Equal("1.2.3.5", VersionInfo.FirstExtractResourceVersion);
        }

        [Fact]
        public void ResourceVersionWithoutCodeOrResourceVersionIsRefused()
        {
            WriteText(ShippedVersion, "[ResourceVersion=3.5]");
            Assert.False(VersionInfo.ReadFirstExtractResourceVersion());

            WriteText(ShippedVersion, "[CodeVersion=1.2]");
            Assert.False(VersionInfo.ReadFirstExtractResourceVersion());
        }

        [Fact]
        public void VersionNumbers()
        {
            // GetVersionNumber gives two decimal digits to each part, so 1*10000 + 2*100 + 3 =
            // 10203. The game-server form gives 16 bits to each part instead.
            Assert.Equal(10203u, VersionInfo.GetVersionNumber("1.2.3"));
            Assert.Equal((1ul << 32) | (2ul << 16) | 3ul, VersionInfo.GetVersionNumberForGameSvr("1.2.3"));
            // The first of four parts is zeroed, and a three-part string is left as it is.
            Assert.Equal("0.2.3.4", VersionInfo.ZeroFirstVersionNum("1.2.3.4", "test"));
            Assert.Equal("1.2.3", VersionInfo.ZeroFirstVersionNum("1.2.3", "test"));
        }

        [Fact]
        public void PackageVersionsAreRecorded()
        {
            WriteCoded(BaseVersion, "[CodeVersion=1.0][ResourceVersion=2.3]");
            WriteCoded(ExtVersion(5), "[CodeVersion=1.0][ResourceVersion=0.9]");

            // ReadPkgExtVersion fills extVersion by ref and returns whether ext 5 is recorded.
            string extVersion = null;
            VersionInfo.WritePkgExtVersion(5);
            Assert.True(VersionInfo.ReadPkgExtVersion(5, ref extVersion));
            Assert.Equal("1.0.0.9", extVersion);

            VersionInfo.WritePkgBaseVersion();
            Assert.Equal("1.0.2.3", VersionInfo.PkgBaseVersion);
            // Writing the base version afterwards still keeps the recorded ext 5.
            Assert.True(VersionInfo.ReadPkgExtVersion(5, ref extVersion));
        }

        [Fact]
        public void PackageVersionsAreReloaded()
        {
            RecordVersions();

            // After the reset, the record file written by RecordVersions is the only source.
            VersionInfo.ReadPkgVersion();

            Assert.Equal("1.0.2.3", VersionInfo.PkgBaseVersion);
            Assert.Equal("1.0.0.9", VersionInfo.PkgExtVersions[5]);
            Assert.True(VersionInfo.IsExtPkgExist(5));
            Assert.Equal("1.0.0.9", VersionInfo.GetPkgExtVersion(5, false));
            // An ext id that was never recorded gives EmptyResourceVersion.
            Assert.Equal(VersionInfo.EmptyResourceVersion, VersionInfo.GetPkgExtVersion(6));
        }

        [Fact]
        public void OtherAppBuildResetsTheBaseVersionOnly()
        {
            RecordVersions();
            // App build 78 against the recorded 77 drops the base version but keeps ext 5.
            WriteText(AppVersionText, "[Build=78]");

            VersionInfo.ReadPkgVersion();

            Assert.Equal(VersionInfo.EmptyResourceVersion, VersionInfo.PkgBaseVersion);
            Assert.Equal("1.0.0.9", VersionInfo.PkgExtVersions[5]);
        }

        [Fact]
        public void SavedVersionsWithAWrongStoredLengthAreRefused()
        {
            RecordVersions();
            // The first int of the decoded record is its stored length. Writing the length plus
            // one there makes it disagree with the real size, and the record is coded again before
            // it is saved.
            byte[] data = Xor(File.ReadAllBytes(PathOf(SavedVersions)));
            int pos = 0;
            CMemoryManager.WriteInt(data.Length + 1, data, ref pos);
            File.WriteAllBytes(PathOf(SavedVersions), Xor(data));

            string extVersion = null;
            VersionInfo.ReadPkgVersion();

            // A refused record leaves the base version empty and no ext versions at all.
            Assert.Equal(VersionInfo.EmptyResourceVersion, VersionInfo.PkgBaseVersion);
            Assert.Empty(VersionInfo.PkgExtVersions);
            Assert.False(VersionInfo.ReadPkgExtVersion(5, ref extVersion));
        }

        [Fact]
        public void ClearingTheBaseVersionKeepsBuildAndExtVersions()
        {
            RecordVersions();
            VersionInfo.ReadPkgVersion();

            VersionInfo.ClearPkgBaseVersion();

            // After the length int at offset 0 come the base version string, the build string and
            // the ext count, then ext 5's id and version.
            byte[] data = Xor(File.ReadAllBytes(PathOf(SavedVersions)));
            int pos = 4;
            Assert.Equal(VersionInfo.EmptyResourceVersion, CMemoryManager.ReadString(data, ref pos));
            Assert.Equal("77", CMemoryManager.ReadString(data, ref pos));
            Assert.Equal(1, CMemoryManager.ReadInt(data, ref pos));
            Assert.Equal(5, CMemoryManager.ReadInt(data, ref pos));
            Assert.Equal("1.0.0.9", CMemoryManager.ReadString(data, ref pos));
        }

        [Fact]
        public void BaseVersionFileIsListedAsPairs()
        {
            // With no base version file, the result is an empty array, not null.
            Assert.Empty(VersionInfo.GetPkgBaseVersionFileKVPair());

            // Spaces around key and value, as in [ResourceVersion = 2.3], are trimmed, and pairs
            // keep file order across lines.
            WriteCoded(BaseVersion, "[CodeVersion=1.0]\n[ResourceVersion = 2.3][Build=77]");
            VersionInfo.VersionFileKVPair[] pairs = VersionInfo.GetPkgBaseVersionFileKVPair();

            Assert.Equal(new[] { "CodeVersion", "ResourceVersion", "Build" }, System.Array.ConvertAll(pairs, pair => pair.Key));
            Assert.Equal(new[] { "1.0", "2.3", "77" }, System.Array.ConvertAll(pairs, pair => pair.Value));
        }
    }
}
