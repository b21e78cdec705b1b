/*
 * Tests how VersionInfo takes the language list and the current language from the coded
 * release_info.bin in the base package's Config folder. It also tests how DefaultLanguageHelper
 * maps the locale in LANG to a listed language. Each test starts in a fresh game folder set up by
 * GameFolder.
 */
using System;
using System.IO;
using System.Reflection;
using Assets.Plugins.Resource;
using Xunit;

namespace Client.Tests
{
    public class LanguageTests : GameFolder
    {
        private static readonly string ReleaseInfo = Path.Combine("PersistentData", ResourcePackInfo.GetPkgPath(PkgType.Base, 0), "Config", "release_info.bin");
        private static readonly string PlayerPrefsFile = Path.Combine("PersistentData", "PlayerPrefs.txt");

        /// <summary>
        /// Awake is non-public, so it is called through reflection on a new helper, as the engine
        /// would.
        /// </summary>
        private static void Awake()
        {
            typeof(DefaultLanguageHelper).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new DefaultLanguageHelper(), null);
        }

        [Fact]
        public void AwakeChoosesTheReleaseDefaultWithTheKeepLanguageFirst()
        {
            // Line one is the default and line two the comma list. The spaces around THAI are
            // trimmed, and EN_US is put ahead of the listed languages.
            WriteCoded(ReleaseInfo, "THAI\nCHS, THAI ,ID\n");

            Awake();

            Assert.Equal(new[] { "EN_US", "CHS", "THAI", "ID" }, VersionInfo.LanguageList);
            Assert.Equal("THAI", VersionInfo.CurrentLanaguage);
        }

        [Fact]
        public void DeviceLanguageIsMatchedInSouthEastAsia()
        {
            // GameFolder sets EUR_US, where the last test shows no matching, so the region is
            // switched before loading.
            ReleaseVersionInfoDefine.RegionName = VersionInfo.RegionName.South_East_Asia;
            Environment.SetEnvironmentVariable("LANG", "th_TH.UTF-8");
            VersionInfo.LoadReleaseInfo();

            Assert.Equal("THAI", DefaultLanguageHelper.GetShowLanguageBySystemSetting("EN_US"));
        }

        [Fact]
        public void FileDefaultThatIsNotListedFallsToEnUs()
        {
            // KR is not listed, so the current language falls back to EN_US, while the list keeps
            // the file's entries after EN_US.
            WriteCoded(ReleaseInfo, "KR\nCHS,THAI\n");

            VersionInfo.LoadReleaseInfo();

            Assert.Equal(new[] { "EN_US", "CHS", "THAI" }, VersionInfo.LanguageList);
            Assert.Equal("EN_US", VersionInfo.CurrentLanaguage);
        }

        [Fact]
        public void OneLineOrMissingFileFallsBackToTheBuiltInList()
        {
            // With only a default line, the file's values are not used: the list is the built-in
            // one, and the current language is EN_US rather than CHS.
            WriteCoded(ReleaseInfo, "CHS\n");
            VersionInfo.LoadReleaseInfo();
            Assert.Equal(ReleaseVersionInfoDefine.LanguageList, VersionInfo.LanguageList);
            Assert.Equal("EN_US", VersionInfo.CurrentLanaguage);

            File.Delete(PathOf(ReleaseInfo));
            VersionInfo.LoadReleaseInfo();
            Assert.Equal(ReleaseVersionInfoDefine.LanguageList, VersionInfo.LanguageList);
        }

        [Fact]
        public void SavedChoiceStandsOnlyWhenListed()
        {
            WriteCoded(ReleaseInfo, "THAI\nCHS,THAI,ID\n");
            WriteText(PlayerPrefsFile, "SELECTED_LANGUAGE=ID\n");
            VersionInfo.LoadReleaseInfo();
            Assert.Equal("ID", VersionInfo.CurrentLanaguage);

            // The saved KR is not listed, so the file default THAI is used. The key is also
            // removed from PlayerPrefs, and the other line is left as it was.
            WriteText(PlayerPrefsFile, "OTHER=1\nSELECTED_LANGUAGE=KR\n");
            VersionInfo.LoadReleaseInfo();
            Assert.Equal("THAI", VersionInfo.CurrentLanaguage);
            Assert.Equal(new[] { "OTHER=1" }, File.ReadAllLines(PathOf(PlayerPrefsFile)));
        }

        [Fact]
        public void ChineseMatchesOnlySimplifiedLocales()
        {
            ReleaseVersionInfoDefine.RegionName = VersionInfo.RegionName.South_East_Asia;
            VersionInfo.LoadReleaseInfo();

            // zh_CN gives CHS, but zh_Hant_TW matches nothing, so the passed ID comes back
            // unchanged.
            Environment.SetEnvironmentVariable("LANG", "zh_CN.UTF-8");
            Assert.Equal("CHS", DefaultLanguageHelper.GetShowLanguageBySystemSetting("EN_US"));
            Environment.SetEnvironmentVariable("LANG", "zh_Hant_TW");
            Assert.Equal("ID", DefaultLanguageHelper.GetShowLanguageBySystemSetting("ID"));
        }

        [Fact]
        public void NoMatchingOutsideSouthEastAsiaOrWithOneLanguage()
        {
            Environment.SetEnvironmentVariable("LANG", "th_TH.UTF-8");
            VersionInfo.LoadReleaseInfo();
            Assert.Equal("EN_US", DefaultLanguageHelper.GetShowLanguageBySystemSetting("EN_US"));

            // After the reset the list holds only THAI. With one language there is no matching,
            // even in South East Asia, so the passed EN_US is returned.
            ResetStatics();
            ReleaseVersionInfoDefine.RegionName = VersionInfo.RegionName.South_East_Asia;
            VersionInfo.LanguageList.Add("THAI");
            Assert.Equal("EN_US", DefaultLanguageHelper.GetShowLanguageBySystemSetting("EN_US"));
        }
    }
}
