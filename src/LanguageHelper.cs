/*
 * Decides which language the game shows, and tracks the code, resource and package version strings
 * it runs with. VersionInfo.LoadReleaseInfo builds the shared LanguageList from an XOR-masked
 * config file, or from the ReleaseVersionInfoDefine fallback. It then picks CurrentLanaguage from
 * a saved PlayerPrefs choice, or asks DefaultLanguageHelper to match the device language string
 * against per-language prefixes. LanguageList must be loaded before IsLanugageValid or
 * CalcDefaultLanguage give meaningful answers. App version values are parsed lazily from a bundled
 * text asset on the first getter call. Package versions live in a self-written masked binary file
 * that ReadPkgVersion loads and WritePkgVersion rewrites from the in-memory cache.
 */
using System;
using UnityEngine;
using Assets.Plugins.Common;
using Assets.Plugins.Resource;

/// <summary>
/// 国际化相关，默认语言相关代码
/// </summary>
public class DefaultLanguageHelper : MonoBehaviour
{
    /// <summary>
    /// 初始化，从资源里读取可选择的语言列表以及每种默认语言的映射
    /// </summary>
    public static DictionaryView<string, LanguageInfo> _systemLanguage2ssk = null;
    /// <summary>
    /// Builds the map on first access from the region in effect at that moment; afterwards the same
    /// instance is returned, so setting _systemLanguage2ssk back to null is the only way to have it
    /// rebuilt.
    /// </summary>
    public static DictionaryView<string, LanguageInfo> SystemLanguage2ssk
    {
        get
        {
            if (null == _systemLanguage2ssk)
            {
                initSystemLanguageMap();
            }

            return _systemLanguage2ssk;
        }
    }

    /// <summary>
    /// Loads LanguageList and CurrentLanaguage first, then logs the detected language;
    /// "TestInputLanguage" is what gets logged when detection yields nothing valid or only one
    /// language is configured.
    /// </summary>
    private void Awake()
    {
        VersionInfo.LoadReleaseInfo();

        Debug.LogError(GetShowLanguageBySystemSetting("TestInputLanguage"));
    }

    /// <summary>
    /// 初始化系统语言名字到ssk sdk定义的语言名字映射
    /// </summary>
    private static void initSystemLanguageMap()
    {
        _systemLanguage2ssk = new DictionaryView<string, LanguageInfo>();

        // Only the South_East_Asia region gets entries; with any other region, including the
        // EUR_US value set in ReleaseVersionInfoDefine, the map stays empty and
        // CalcDefaultLanguage returns null for every device language.
        if(VersionInfo.CurrentRegion() == VersionInfo.RegionName.South_East_Asia)
        {
            // CHS also carries a script tag in SpInfo because a zh prefix alone would match every
            // Chinese locale; see the CHS branch in CalcDefaultLanguage.
            LanguageInfo tmpInfo = new LanguageInfo();
            tmpInfo.Prefix = new string[] { "zh"};
            tmpInfo.SpInfo = new string[] { "Hans"};
            // Keys must equal LanguageList entries character for character, because
            // CalcDefaultLanguage looks them up with the list's own strings.
            _systemLanguage2ssk.Add(VersionInfo.LanguageName.CHS, tmpInfo);

            tmpInfo = new LanguageInfo();
            tmpInfo.Prefix = new string[] { "th" };
            _systemLanguage2ssk.Add(VersionInfo.LanguageName.THAI, tmpInfo);

            tmpInfo = new LanguageInfo();
            tmpInfo.Prefix = new string[] { "in" };
            _systemLanguage2ssk.Add(VersionInfo.LanguageName.ID, tmpInfo);

            tmpInfo = new LanguageInfo();
            tmpInfo.Prefix = new string[] { "en"};
            _systemLanguage2ssk.Add(VersionInfo.LanguageName.EN_US, tmpInfo);
        }
    }

    /// <summary>
    /// 获取显示的语言，在初始的时候会自动判断
    /// </summary>
    public static string GetShowLanguageBySystemSetting(string defaultLanuage)
    {
        // With a single configured language there is nothing to choose, so detection is skipped
        // and the caller's default comes back without being checked against LanguageList.
        if(1 == VersionInfo.LanguageList.Count)
        {
            return defaultLanuage;
        }

        string _language = defaultLanuage;
        try
        {
            // The detected name is used only if it is also in LanguageList; a null result, an
            // unlisted name or any exception from the native call falls through to defaultLanuage.
            _language = CalcDefaultLanguage();
            if (!string.IsNullOrEmpty(_language) && VersionInfo.IsLanugageValid(_language))
            {
                return _language;
            }
        }
        catch (System.Exception e)
        {
            Log.LogE("GetShowLanguageBySystemSetting with exception : {0}",e.ToString());
        }

        return defaultLanuage;
    }

    /// <summary>
    /// 获取系统语言
    /// 获取到的参考参考:http://unicode.org/repos/cldr-tmp/trunk/diff/supplemental/language_territory_information.html
    /// </summary>
    public static string GetSystemLanguageStr()
    {
        // Returns whatever string the native helper reports; CalcDefaultLanguage compares it by
        // ordinal prefix and expects underscore-separated forms such as "zh_CN".
        return AndroidNativeHelper.GetSystemLanguageStr();
    }
    
    /// <summary>
    /// Matching rules for one language: Prefix holds the device-language prefixes that select it,
    /// and SpInfo holds a script tag consulted only for CHS; SpInfo is left null for the other
    /// entries.
    /// </summary>
    public class LanguageInfo
    {
        public string[] Prefix;
        public string[] SpInfo;
    }
    /// <summary>
    /// 通过系统语言获取默认显示的语言
    /// </summary>
    public static string CalcDefaultLanguage()
    {
        //取系统语言
        string _systemLanuage = GetSystemLanguageStr();

        // A null or empty device string means no detection; callers treat the null result as "use
        // the default".
        if (string.IsNullOrEmpty(_systemLanuage))
            return null;

        //判断是否有匹配的语言
        for (int i = 0; i < VersionInfo.LanguageList.Count; i++)
        {
            LanguageInfo    tmpMap  = null;
            // LanguageList order decides priority: the first listed language with a matching
            // prefix wins, so listing a language earlier in the config makes it preferred.
            if (SystemLanguage2ssk.TryGetValue(VersionInfo.LanguageList[i], out tmpMap))
            {
                for (int j = 0; j < tmpMap.Prefix.Length; j++)
                {
                    // The prefix test is ordinal and case-sensitive, e.g. "en_GB" matches prefix
                    // "en" but "EN_GB" does not.
                    if(_systemLanuage.StartsWith(tmpMap.Prefix[j], StringComparison.Ordinal))
                    {
                        if(VersionInfo.LanguageList[i].Equals(VersionInfo.LanguageName.CHS,StringComparison.Ordinal))
                        {
                            // Singapore and mainland forms are accepted outright; any other zh
                            // locale must contain the script tag, e.g. "zh_Hans_HK" returns CHS
                            // while "zh_TW" returns null.
                            if(_systemLanuage.StartsWith("zh_SG", StringComparison.Ordinal) || _systemLanuage.StartsWith("zh_CN", StringComparison.Ordinal))
                            {
                                return VersionInfo.LanguageList[i];
                            }
                            else
                            {
                                // If SpInfo were empty this check is skipped and the loop moves on
                                // to the next prefix, so CHS could then only be chosen through
                                // zh_SG or zh_CN.
                                if (tmpMap.SpInfo.Length > 0)
                                {
                                    if (_systemLanuage.Contains(tmpMap.SpInfo[0]))
                                    {
                                        return VersionInfo.LanguageList[i];
                                    }

                                    // A zh locale without the tag ends the whole search with null
                                    // rather than trying later languages, so the caller falls back
                                    // to its default.
                                    return null;
                                }
                            }
                        }
                        else
                        {
                            // Every language other than CHS is chosen on its first prefix match.
                            return VersionInfo.LanguageList[i];
                        }
                    }
                }
            }
        }

        return null;
    }
}

/// <summary>
/// Build-time release settings used as fallbacks: LanguageList when the config file yields nothing,
/// KeepLanguage entries forced into the list, DefaultLanguage when the file's default is missing or
/// unlisted, and RegionName returned by CurrentRegion.
/// </summary>
public static class ReleaseVersionInfoDefine
{
    public static string[] LanguageList = new string[] { "EN_US", "CHS", "THAI", "ID" };
    public static string PublisherName = "Quareno";
    public static string RegionName = "EUR_US";
    /// <summary>
    /// Entries here are inserted at the front of LanguageList whenever the config file lists at
    /// least one language but omits them.
    /// </summary>
    public static string[] KeepLanguage = new string[] {"EN_US" };
    public static string DefaultLanguage = "EN_US";


}

/// <summary>
/// 版本号获取，负责APK包自带版本号，资源版本号，Svn版本号的获取
/// </summary>
public static class VersionInfo
{
    /// <summary>
    /// Returns the static setting, so DefaultLanguageHelper's map depends on its value at the
    /// moment SystemLanguage2ssk is first read.
    /// </summary>
    public static string CurrentRegion()
    {
        return ReleaseVersionInfoDefine.RegionName;
    }
    public static string CurrentPublisher()
    {
        return ReleaseVersionInfoDefine.PublisherName;
    }

    /// <summary>
    /// Values compared against CurrentRegion() with string equality, so spelling and case must
    /// match exactly.
    /// </summary>
    public class RegionName
    {
        public const string South_East_Asia = "South_East_Asia";
        public const string HK_TW_Macao    = "HK_TW_Macao";
        public const string China          = "China";
        public const string KR          = "KR";
        public const string EUR_US         = "EUR_US";
    }
    /// <summary>
    /// Language identifiers used both as LanguageList entries and as SystemLanguage2ssk keys; every
    /// comparison on them is ordinal.
    /// </summary>
    public class LanguageName
    {
        public const string CHT         = "CHT";
        public const string CHS         = "CHS";
        public const string EN_US       = "EN_US";
        public const string THAI        = "THAI";
        public const string ID          = "ID";
    }

    //国际化相关
    private const string            LANGUAGE_FILE_NAME              = "Config/release_info.bin";

    /// <summary>
    /// Shared by DefaultLanguageHelper and IsLanugageValid; empty until LoadReleaseInfo runs, and
    /// cleared and rebuilt on each call of it.
    /// </summary>
    public static ListView<String>  LanguageList = new ListView<String>(8);                         //可选的语言列表
    /// <summary>
    /// PlayerPrefs key for a saved choice; LoadReleaseInfo prefers it over detection and deletes it
    /// when the value is no longer in LanguageList.
    /// </summary>
    public const string             SELECTED_LANGUAGE_KEY           = "SELECTED_LANGUAGE";          //记录当前选择的语言
    /// <summary>
    /// Set only at the end of LoadReleaseInfo; null before that.
    /// </summary>
    public static string            CurrentLanaguage;                                               //当前选择语言


    /// <summary>
    /// 读取语言资源相关
    /// </summary>
    public static void LoadReleaseInfo()
    {
        // Stays null unless the config file supplies a first line; it is resolved below to a
        // listed language.
        string defaultLanguage = null;

        //读(Assets/AssetRef/Config/release_info.bin)文件
        string relativePath = FileManager.CombinePath(ResourcePackInfo.GetPkgPath(PkgType.Base, 0), LANGUAGE_FILE_NAME);
        // The config file is looked up under the directory returned by
        // FileManager.GetIFSExtractPath, so a missing extracted file leads straight to the
        // fallback list.
        string fullpath     = FileManager.CombinePath(FileManager.GetIFSExtractPath(), relativePath);
                
        //清空语言信息，确保每种语言设置出来都只有唯一的值
        LanguageList.Clear();
        byte[] bytes;

        if (FileManager.IsFileExist(fullpath))
        {
            bytes = FileManager.ReadFile(fullpath);
            if (null == bytes)
            {
                Log.LogE("PublishVersionService load language_cfg file outside failed");
            }
            else
            {
                //进行异或
                for (int i = 0; i < bytes.Length; i++)
                {
                    // Unmasks in place: each byte is XORed with (file length + index) truncated to
                    // a byte by the cast, e.g. length 300 at index 0 gives 300 & 0xFF = 44.
                    // Applying the same operation again restores the input, which is how
                    // WritePkgVersion masks its output.
                    bytes[i] = (byte)(bytes[i] ^ (bytes.Length + i));
                }

                System.IO.MemoryStream mStream  = null;
                System.IO.StreamReader sReader  = null;
                try
                {
                    mStream     = new System.IO.MemoryStream(bytes);
                    sReader     = new System.IO.StreamReader(mStream, System.Text.Encoding.UTF8);
                    // After unmasking, line one is the default language and line two a
                    // comma-separated list; a missing second line makes ReadLine return null, the
                    // Split throws, and the catch clears the list so the fallback applies.
                    defaultLanguage = sReader.ReadLine();

                    string[]  languguageList = sReader.ReadLine().Split(',');

                    for (int i = 0; i < languguageList.Length; i++)
                    {
                        string temStr = languguageList[i].Trim();
                        // Blank items from doubled or trailing commas are skipped, e.g. "EN_US,
                        // CHS,,THAI" yields EN_US, CHS, THAI.
                        if (string.IsNullOrEmpty(temStr))
                            continue;
                        LanguageList.Add(languguageList[i].Trim());
                    }
                    
                    // Skipped when the file listed nothing, leaving the empty-list fallback below
                    // to supply both list and default.
                    if (0 != LanguageList.Count)
                    { 
                        //兜底的语言
                        for (int i = ReleaseVersionInfoDefine.KeepLanguage.Length - 1; i > -1 ; i--)
                        {
                            if (!LanguageList.Contains(ReleaseVersionInfoDefine.KeepLanguage[i]))
                            {
                                LanguageList.Insert(0,ReleaseVersionInfoDefine.KeepLanguage[i]);
                            }
                        }

                        // Default resolution order: the file's first line, then
                        // ReleaseVersionInfoDefine.DefaultLanguage, then the first list entry,
                        // each taken only if it is in LanguageList.
                        if (LanguageList.Contains(defaultLanguage) == false)
                        {
                            defaultLanguage = ReleaseVersionInfoDefine.DefaultLanguage;
                        }
                        
                        //设置默认的语言
                        if (LanguageList.Contains(defaultLanguage) == false)
                        {
                            defaultLanguage = LanguageList[0];
                        }

                    }
                }
                catch (Exception e)
                {
                    Log.LogE("language_cfg parse error e: {0}", e.ToString());
                    // Clearing makes a partly parsed list behave like no file at all, which
                    // triggers the built-in fallback below.
                    LanguageList.Clear();
                }
                finally
                {
                    if (mStream != null)
                    {
                        mStream.Close();
                    }

                    if (sReader != null)
                    {
                        sReader.Close();
                    }
                }
            }
        }


        // Reached with an empty list when the file is absent, unreadable, fails to parse or lists
        // no languages.
        if (LanguageList.Count == 0)
        {
            //兜底 可能为解包失败 或 数据不是期望值
            LanguageList.AddRange(ReleaseVersionInfoDefine.LanguageList);
            defaultLanguage = null; //顺便强制不要使用默认值
        }



        //如果带默认语言则选择默认语言
        if (string.IsNullOrEmpty(defaultLanguage))
        {
            defaultLanguage = ReleaseVersionInfoDefine.DefaultLanguage;
            if (!LanguageList.Contains(defaultLanguage))
                defaultLanguage = LanguageList[0];
        }

        //读取保存的语言，如果没有则根据默认语言显示
        if (UnityEngine.PlayerPrefs.HasKey(SELECTED_LANGUAGE_KEY))
        {
            string _language = UnityEngine.PlayerPrefs.GetString(SELECTED_LANGUAGE_KEY);
            if(!IsLanugageValid(_language))
            {
                UnityEngine.PlayerPrefs.DeleteKey(SELECTED_LANGUAGE_KEY);
                CurrentLanaguage = DefaultLanguageHelper.GetShowLanguageBySystemSetting(defaultLanguage);
            }
            else
            {
                CurrentLanaguage = _language;
            }

        }
        else
        {
            CurrentLanaguage = DefaultLanguageHelper.GetShowLanguageBySystemSetting(defaultLanguage);
        }
    }

    /// <summary>
    /// Exact ordinal match against LanguageList; returns false for null or empty input, and for
    /// every name before LoadReleaseInfo has filled the list.
    /// </summary>
    public static bool IsLanugageValid(string _language)
    {
        if(string.IsNullOrEmpty(_language))
        {
            return false;
        }

        for(int i = 0; i < LanguageList.Count; i++)
        {
            if(_language.Equals(LanguageList[i],StringComparison.Ordinal))
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Means "no usable version"; returned or stored whenever a version file is missing, unreadable
    /// or fails the build check.
    /// </summary>
    public const string EmptyResourceVersion = "0.0.0.0";

    private const string _versionTxtPathInResources = "Config/Version";     //版本号文件(UnityProject/Assets/AssetRef/Config/Version.txt)

    public const string CodeVersionKey                  = "CodeVersion";              //当前APP中记录的CodeNo
    public const string ResourceVersionKey              = "ResourceVersion";          //当前APP中记录的ResNo
    public const string SvnNumberKey                    = "mainSVNrevision";          //SVN号
    public const string DatabinSvnNumberKey             = "dataBinSVNrevision";       //数值表SVN号
    public const string NoVersionDatabinSvnNumberKey    = "noVersionDataBinRevision"; //不做大版本管理数值表SVN号
    public const string CoreBattleSvnNumberKey          = "coreBattleSVNresivion";    //战斗核心SVN号
    public const string BuildNumberKey                  = "Build";
    public const string ExtPkgVersionKey                = "ExtPkgVer_";
                                                                
    private static string           _resNoInApp;        //当前APP中记录的ResNo
    private static string           _codeNoInApp;       //当前APP记录的CodeNo
    private static string           _appVersion;        //当前APP中的版本号
    private static string           _svnVersion;        //当前SVN号
    private static string           _databinSvnVersion;
    private static string           _noversionDatabinSvnVersion;//不做大版本管理数值表SVN号
    private static string           _coreBattleSvnVersion;      //战斗核心SVN标号
    private static string           _buildNumInApp;     //当前APP的构建号
                                                                
    private static string           _pkgBaseVersion;    //当前残存的分包的资源版本号（可能是安装时候存储的，也可能是从更新服务器更新到的）
    private static string           _firstExtractResourceVersion;//第一次解压资源的来自Unity StreamingAssets目录资源版本号
    private static string           _buildNumInPkgBase; //当前残存的分包需要的最低Build数字（可能是安装时候存储的，也可能是从可能是从更新服务器更新到的）

    /// <summary>
    /// Path of the masked binary file holding package versions; set by Initialize, which the
    /// readers and the writer call first while it is still null.
    /// </summary>
    private static string            _selfWRResourceVersionFilePath = null;

    /// <summary>
    /// In-memory package versions keyed by extension id; filled by ReadPkgVersion, GetPkgExtVersion
    /// and WritePkgExtVersion, and written out as a whole by WritePkgVersion.
    /// </summary>
    private static DictionaryView<int, string> _pkgExtVersions = new DictionaryView<int, string>();

    public static string PkgBaseVersion { get { return _pkgBaseVersion; } }
    public static DictionaryView<int, string> PkgExtVersions { get { return _pkgExtVersions; } }
    public static string FirstExtractResourceVersion { get { return _firstExtractResourceVersion; } }

    /// <summary>
    /// Packs dotted parts into decimal digit pairs, with the last part times 1, the one before
    /// times 100 and so on, e.g. "1.2.3" gives 10000 + 200 + 3 = 10203. A non-numeric part makes
    /// uint.Parse throw.
    /// </summary>
    public static uint GetVersionNumber(string versionStr)
    {
        uint number = 0;
        string[] strs = versionStr.Split('.');

        for (int i = 0; i < strs.Length; i++)
        {
            number += uint.Parse(strs[i].Trim()) * (uint)Mathf.Pow(10, (strs.Length - i - 1) * 2);
        }

        return number;
    }

    public static ulong GetVersionNumberForGameSvr(string versionStr)
    {
        ulong number = 0;
        string[] strs = versionStr.Split('.');

        for (int i = 0; i < strs.Length; i++)
        {
            number |= ulong.Parse(strs[i].Trim()) << (((strs.Length - i - 1) * 16) & 0x3F);
        }

        return number;
    }

    /// <summary>
    /// 获取当前APP中版本号
    /// </summary>
    public static string GetAppVersion()
    {
        // Initialize fills every cached value at once; this one is the code and resource numbers
        // joined with a dot, e.g. "1.2", or just "." when the version text has neither key.
        if (_appVersion == null)
            Initialize();

        return _appVersion;
    }

    /// <summary>
    /// 获取编译app时的ResourceNumber
    /// </summary>
    public static string GetResNoInApp()
    {
        if (_resNoInApp == null)
        {
            Initialize();
        }

        // An empty cache means Initialize already ran without finding the key, so "0" is returned
        // and Initialize is not called again.
        if (string.IsNullOrEmpty(_resNoInApp))
        {
            return "0";
        }
        else
        {
            return _resNoInApp;
        }
    }


    /// <summary>
    /// 获取SVN身份证
    /// </summary>
    public static string GetMainSvnVersion()
    {
        // Follows the same pattern as the resource number: one Initialize call, then "0" for a
        // missing key.
        if (_svnVersion == null)
            Initialize();

        if (string.IsNullOrEmpty(_svnVersion))
            return "0";
        else
            return _svnVersion;
    }

    /// <summary>
    /// 获取配置表SVN身份证
    /// </summary>
    public static string GetDatabinSvnVersion()
    {
        if (_databinSvnVersion == null)
            Initialize();

        if (string.IsNullOrEmpty(_databinSvnVersion))
            return "0";
        else
            return _databinSvnVersion;
    }

    /// <summary>
    /// 获取不做大版本管理配置表的SVN身份证
    /// </summary>
    public static string GetNoVersionDatabinSvnVersion()
    {
        if (_noversionDatabinSvnVersion == null)
            Initialize();

        if (string.IsNullOrEmpty(_noversionDatabinSvnVersion))
            return "0";
        else
            return _noversionDatabinSvnVersion;
    }

    /// <summary>
    /// 获取战斗核心SVN身份证
    /// </summary>
    public static string GetCoreBattleSvnVersion()
    {
        if (_coreBattleSvnVersion == null)
            Initialize();

        if (string.IsNullOrEmpty(_coreBattleSvnVersion))
            return "0";
        else
            return _coreBattleSvnVersion;
    }

    public static string  GetBuildNumInApp()
    {
        // Unlike the other getters this returns an empty string rather than "0" when the key is
        // absent; ReadPkgVersion compares this value with the build stored for the base package.
        if(_buildNumInApp == null)
            Initialize();
        return _buildNumInApp;
    }
    /// <summary>
    /// 获取首次解压资源时使用的资源号，并存储为FirstExtractResourceVersion
    /// </summary>
    public static bool  ReadFirstExtractResourceVersion()
    {
        // The StreamingAssets file is plain text here, not masked. On success
        // _firstExtractResourceVersion becomes "code.res"; on any failure it keeps its previous
        // value and false is returned. The parsed build number is discarded.
        if(FileManager.IsFileExistInStreamingAssets(ResourcePackConfig.ResourceVersionFile))
        {
            byte[]      fileContent     = FileManager.ReadFileInStreamingAssets(ResourcePackConfig.ResourceVersionFile);
            if(fileContent == null || fileContent.Length == 0)
            {
                Log.LogE("Read ResourceVersionFile failed.");
                return false;
            }
            Log.LogD("ReadFirstExtractResourceVersion _ReadResourceVersion");
            string      buildNo     = string.Empty;
            // Decoded as ASCII, so any byte above 127 turns into '?'.
            string      resVersionText  = System.Text.Encoding.ASCII.GetString(fileContent);
            resVersionText              = resVersionText.Replace("\r", string.Empty);
            if(!_ParesResVerFile(resVersionText,ref _firstExtractResourceVersion,ref buildNo))
            {
                Log.LogE("ReadFirstExtractResourceVersion ResourceVersion is not existed text {0}",resVersionText);
                return false;
            }

            return true;
        }
        else
        {
            Log.LogE("First Package Resource Version Not Exist");
            return false;
        }
    }

    /// <summary>
    /// With useCache a cached entry is returned without touching the file; on a cache miss, or
    /// without useCache, the file is read and the cache refreshed. A failed read returns
    /// EmptyResourceVersion and leaves the cache unchanged.
    /// </summary>
    public static string GetPkgExtVersion(int extId, bool useCache = true)
    {
        string      exPkgVer    = EmptyResourceVersion;
        if(useCache)
        {
            if(_pkgExtVersions.TryGetValue(extId,out exPkgVer))
            {
                return exPkgVer;
            }
            else if(ReadPkgExtVersion(extId,ref exPkgVer))
            {
                _pkgExtVersions[extId]  = exPkgVer;
            }
            else
            {
                // TryGetValue set exPkgVer to null on the miss and a failed read leaves it that
                // way, hence the reset.
                exPkgVer    = EmptyResourceVersion;
            }
        }
        else
        {
            if(ReadPkgExtVersion(extId,ref exPkgVer))
            {
                _pkgExtVersions[extId]  = exPkgVer;
            }
            else
            {
                exPkgVer    = EmptyResourceVersion;
            }
        }
        
        return exPkgVer;
    }

    /// <summary>
    /// Returns the unmasked contents of the self-written file, or null when it does not exist or
    /// cannot be read; the key uses the file length, which matches the length WritePkgVersion
    /// masked with, so the bytes round-trip.
    /// </summary>
    private static byte[] _ReadWRResVerInfo()
    {
        if (_selfWRResourceVersionFilePath == null)
            Initialize();
        
        if (FileManager.IsFileExist(_selfWRResourceVersionFilePath))
        {
            byte[] fileContent = FileManager.ReadFile(_selfWRResourceVersionFilePath);
            if (fileContent != null)
            {
                for (int i = 0; i < fileContent.Length; i++)
                {
                    fileContent[i] = (byte)(fileContent[i] ^ (fileContent.Length + i));
                }
            }
            return fileContent;
        }
        return null;
    }
    /// <summary>
    /// Reads the layout WritePkgVersion produces: int total length, base version string, base build
    /// string, int count, then count pairs of int id and version string. With checkBuildNo the base
    /// version is kept only if its build equals the app's, but extension versions are merged into
    /// the cache either way.
    /// </summary>
    public static void ReadPkgVersion(bool checkBuildNo = true)
    {
        string      pkgBaseVersion          = EmptyResourceVersion;
        try
        { 
            byte[]      fileContent             = _ReadWRResVerInfo();
            int         curPos                  = 0;
            if(fileContent == null)
            {
                Log.LogD("ReadPkgVersion data is null");
            }
            else
            { 
           
                    int         fileContentLen          = CMemoryManager.ReadInt(fileContent, ref curPos);
                    // The length prefix must equal the actual file size, which rejects truncated
                    // or unrelated files before any string is read.
                    if (fileContent.Length > 4 && fileContentLen == fileContent.Length)
                    {
                        pkgBaseVersion = CMemoryManager.ReadString(fileContent, ref curPos);
                        // Kept even when it differs from the app build, so ClearPkgBaseVersion
                        // writes it back unchanged.
                        _buildNumInPkgBase = CMemoryManager.ReadString(fileContent, ref curPos);
                        if (checkBuildNo && !string.Equals(GetBuildNumInApp(), _buildNumInPkgBase))
                        {
                            Log.LogW("Build is not equal. apk build {0}, res build{1}", GetBuildNumInApp(), _buildNumInPkgBase);
                            pkgBaseVersion = EmptyResourceVersion;
                        }

                        int extResVerCount = CMemoryManager.ReadInt(fileContent, ref curPos);
                        for (int i = 0; i < extResVerCount; i++)
                        {
                            int extId           = CMemoryManager.ReadInt(fileContent, ref curPos);
                            string exPkgVer     = CMemoryManager.ReadString(fileContent, ref curPos);
                            // Merged, not replaced: ids already cached but absent from the file
                            // stay in the cache.
                            _pkgExtVersions[extId]  = exPkgVer;
                        }
                    }
                    else
                    {
                        Log.LogE("ReadPkgVersion data length is invaild fileLen : {0} dataLen : {1}", fileContentLen, fileContent.Length);
                    }
               

            }
            
        }
        catch(Exception e)
        {
            Log.LogE("ReadPkgVersion Exception : {0}", e.ToString());
        }
        // Assigned after the try, so whatever pkgBaseVersion held when parsing stopped is stored;
        // it starts as EmptyResourceVersion, so a missing or invalid file resets the base version.
        _pkgBaseVersion     = pkgBaseVersion;
    }
    
    /// <summary>
    /// 版本剔除第一个版本号, 如果格式不符, 记录日志并将版本号原样返回
    /// </summary>
    /// <param name="version">版本号</param>
    /// <param name="usrErrLog">出现格式问题时的日志文本</param>
    public static string ZeroFirstVersionNum(string version, string usrErrLog)
    {
        string[] vers = version.Split(new char[] { '.' });
        if (vers.Length == 4)
        {
            string resVer = string.Format("0.{0}.{1}.{2}", vers[1], vers[2], vers[3]);
            return resVer;
        }
        else
        {
            Log.LogE("ZeroFirstVersionNum Error version {0} {1}", version, usrErrLog);
            return version;
        }
    }
    /// <summary>
    /// Scans the same layout as ReadPkgVersion without touching any cache and returns the first
    /// entry whose id matches; exPkgVer is assigned only on success, so on false the caller's value
    /// is untouched.
    /// </summary>
    public static bool ReadPkgExtVersion(int extId,ref string exPkgVer)
    {
        try
        {
            byte[] fileContent = _ReadWRResVerInfo();
            int curPos = 0;
            if (fileContent == null)
            {
                Log.LogD("ReadPkgExtVersion data is null");
            }
            else
            {

                int fileContentLen = CMemoryManager.ReadInt(fileContent, ref curPos);
                if (fileContent.Length > 4 && fileContentLen == fileContent.Length)
                {
                    //忽略BasePkg的两个字段的读取，需要可以到上一个方法读取并处理
                    CMemoryManager.ReadString(fileContent, ref curPos);
                    // Both base strings must still be read so that curPos advances to the
                    // extension count.
                    CMemoryManager.ReadString(fileContent, ref curPos);

                    int extResVerCount = CMemoryManager.ReadInt(fileContent, ref curPos);
                    for (int i = 0; i < extResVerCount; i++)
                    {
                        int tmpExtId = CMemoryManager.ReadInt(fileContent, ref curPos);
                        string tmpPkgExtVer = CMemoryManager.ReadString(fileContent, ref curPos);
                        if (tmpExtId == extId)
                        {
                            exPkgVer = tmpPkgExtVer;
                            return true;
                        }
                    }
                }
                else
                {
                    Log.LogE("ReadPkgExtVersion data length is invaild fileLen : {0} dataLen : {1}", fileContentLen, fileContent.Length);
                }
                
            }

        }
        catch (Exception e)
        {
            Log.LogE("ReadPkgExtVersion Exception : {0}", e.ToString());
        }

        return false;
    }

    /// <summary>
    /// Persists immediately; the rewritten file keeps the current base build string and every
    /// cached extension version.
    /// </summary>
    public static void ClearPkgBaseVersion()
    {
        _pkgBaseVersion = EmptyResourceVersion;
        WritePkgVersion();
    }

    /// <summary>
    /// Checks only the in-memory cache, so it reflects what ReadPkgVersion, GetPkgExtVersion or
    /// WritePkgExtVersion have loaded, not the file itself.
    /// </summary>
    public static bool IsExtPkgExist(int extId)
    {
        return _pkgExtVersions.ContainsKey(extId);
    }
    
    /// <summary>
    /// Serializes the base version, the base build and every cached extension version into a
    /// 2048-byte scratch buffer, masks it and writes only the used bytes, replacing any old file.
    /// </summary>
    public static void WritePkgVersion()
    {
        if (_selfWRResourceVersionFilePath == null)
            Initialize();

        if (FileManager.IsFileExist(_selfWRResourceVersionFilePath))
            FileManager.DeleteFile(_selfWRResourceVersionFilePath);

        byte[] dataBinary = new byte[2048];
        int curPos = 0;

        //记录所有写入数据的长度要用到的变量。
        int fileContentLenPos = curPos;
        // Reserves four bytes for the total length, which is filled in once everything else is
        // written.
        curPos += 4;

        CMemoryManager.WriteString(_pkgBaseVersion, dataBinary, ref curPos);
        CMemoryManager.WriteString(_buildNumInPkgBase, dataBinary, ref curPos);

        int extResVerCount = _pkgExtVersions.Count;
        CMemoryManager.WriteInt(extResVerCount, dataBinary, ref curPos);
        DictionaryView<int, string>.Enumerator itor = _pkgExtVersions.GetEnumerator();
        while (itor.MoveNext())
        {
            int extId = itor.Current.Key;
            string exPkgVer = itor.Current.Value;
            CMemoryManager.WriteInt(extId, dataBinary, ref curPos);
            CMemoryManager.WriteString(exPkgVer, dataBinary, ref curPos);
        }

        // Writing through fileContentLenPos, still 0, stores the total length at the start without
        // moving curPos; the readers reject the file unless this equals its size.
        CMemoryManager.WriteInt(curPos, dataBinary, ref fileContentLenPos);

        int dataBinaryLen = curPos;
        for (int i = 0; i < dataBinary.Length; i++)
        {
            // The key uses dataBinaryLen, the count of bytes actually written, which equals the
            // file size the readers key on, so their unmasking undoes this; bytes past curPos are
            // masked too but never written.
            dataBinary[i] = (byte)(dataBinary[i] ^ (dataBinaryLen + i));
        }
        FileManager.WriteFile(_selfWRResourceVersionFilePath, dataBinary, 0, curPos, false);
    }

    /// <summary>
    /// Reads PkgExt_Version_&lt;id&gt;.txt from the extension's extracted folder, e.g.
    /// PkgExt_Version_3.txt for id 3, then unmasks and parses it. On success it caches "code.res"
    /// for that id and rewrites the whole version file; failures are only logged, and cache and
    /// file stay unchanged.
    /// </summary>
    public static void WritePkgExtVersion(int extId)
    {
        string pkgExtVerFile = FileManager.CombinePaths(FileManager.GetIFSExtractPath()
            ,ResourcePackInfo.GetPkgPath(PkgType.Ext, extId)
            , string.Format("PkgExt_Version_{0}.txt", extId));
        if (FileManager.IsFileExist(pkgExtVerFile))
        {
            try
            {
                //所有数据都是经过加密的需要解密
                byte[] decodeBytes = FileManager.ReadFile(pkgExtVerFile);
                if(decodeBytes == null)
                {
                    Log.LogE("RecordPkgExtVersion fileContent is null pkgExtVerFile : {0}", pkgExtVerFile);
                }
                else
                { 
                
                        for (int i = 0; i < decodeBytes.Length; i++)
                        {
                            decodeBytes[i] = (byte)(decodeBytes[i] ^ (decodeBytes.Length + i));
                        }

                        string resVersionText = StringOperator.ToUtf8String(decodeBytes);
                        string buildNo = string.Empty;
                        string pkgExtVer = EmptyResourceVersion;
                        if (_ParesResVerFile(resVersionText,ref pkgExtVer,ref buildNo))
                        {
                            _pkgExtVersions[extId] = pkgExtVer;
                            WritePkgVersion();
                        }
                        else
                        {
                            Log.LogE("RecordPkgExtVersion _ParesResVerFile Failed : {0} extId : {1}", resVersionText, extId);
                        }
                }
            }
            catch (Exception e)
            {
                Log.LogE("RecordPkgExtVersion Parse Err Exception : {0}", e.ToString());
            }
        }
        else
        {
            Log.LogE("RecordPkgExtVersion VerFile : {0} no exsit", pkgExtVerFile);
        }
    }

    /// <summary>
    /// Works like WritePkgExtVersion but reads the base package's version file and stores both its
    /// version and its build as the base entry before rewriting; ReadPkgVersion later compares that
    /// build with the app's.
    /// </summary>
    public static void WritePkgBaseVersion()
    {
        string pkgBaseVerFile = FileManager.CombinePaths(FileManager.GetIFSExtractPath(), ResourcePackInfo.GetPkgPath(PkgType.Base, 0), "Config/" + ResourcePackConfig.ResourceVersionFile);
        if (FileManager.IsFileExist(pkgBaseVerFile))
        {
            try
            {
                //所有数据都是经过加密的需要解密
                byte[] decodeBytes = FileManager.ReadFile(pkgBaseVerFile);
                if (decodeBytes == null)
                {
                    Log.LogE("RecordPkgBaseVersion fileContent is null pkgBaseVerFile : {0}", pkgBaseVerFile);
                }
                else {

                    for (int i = 0; i < decodeBytes.Length; i++)
                    {
                        decodeBytes[i] = (byte)(decodeBytes[i] ^ (decodeBytes.Length + i));
                    }
                    
                        string resVersionText = StringOperator.ToUtf8String(decodeBytes);
                        string buildNo = string.Empty;
                        string pkgBaseVer = EmptyResourceVersion;

                        if (_ParesResVerFile(resVersionText,ref pkgBaseVer,ref buildNo))
                        {
                            _pkgBaseVersion = pkgBaseVer;
                            _buildNumInPkgBase = buildNo;

                            WritePkgVersion();
                        }
                        else
                        {
                            Log.LogE("RecordPkgBaseVersion _ParesResVerFile Failed : {0}", resVersionText);
                        }
                }
            }
            catch (Exception e)
            {
                Log.LogE("RecordPkgBaseVersion Parse Err Exception : {0}", e.ToString());
            }
        }
        else
        {
            Log.LogE("RecordPkgBaseVersion VerFile : {0} no exsit", pkgBaseVerFile);
        }
    }

    /// <summary>
    /// One entry from a version file, with both key and value trimmed.
    /// </summary>
    public class VersionFileKVPair
    {
        public string Key;
        public string Value;
    }

    /// <summary>
    /// Returns every well-formed key=value pair of the base package version file in file order,
    /// including keys _ParesResVerFile ignores. A missing or unreadable file gives an empty array;
    /// an exception mid-parse returns the pairs gathered so far.
    /// </summary>
    public static VersionFileKVPair[] GetPkgBaseVersionFileKVPair()
    {
        string pkgBaseVerFile = FileManager.CombinePaths(FileManager.GetIFSExtractPath(), ResourcePackInfo.GetPkgPath(PkgType.Base, 0), "Config/" + ResourcePackConfig.ResourceVersionFile);
        ListView<VersionFileKVPair> _kvPairList = new ListView<VersionFileKVPair>();
        if (FileManager.IsFileExist(pkgBaseVerFile))
        {
            try
            {
                //所有数据都是经过加密的需要解密
                byte[] decodeBytes = FileManager.ReadFile(pkgBaseVerFile);
                if (decodeBytes == null)
                {
                    Log.LogE("GetPkgBaseVersionFileKVPair fileContent is null pkgBaseVerFile : {0}", pkgBaseVerFile);
                }
                else
                {
                    for (int i = 0; i < decodeBytes.Length; i++)
                    {
                        decodeBytes[i] = (byte)(decodeBytes[i] ^ (decodeBytes.Length + i));
                    }

                    string resVersionText = StringOperator.ToUtf8String(decodeBytes);
                    if (!string.IsNullOrEmpty(resVersionText))
                    {
                        // Splitting on both brackets turns "[A=1]\n[B=2]" into "A=1", "\n" and
                        // "B=2"; a piece is dropped unless '=' splits it into exactly two
                        // non-empty parts, so the newline, "A=" and "A=B=C" are all ignored.
                        string[] _lines = resVersionText.Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                        if (_lines != null)
                        {
                            for (int i = 0; i < _lines.Length; i++)
                            {
                                string[] _keyValue = _lines[i].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                                if (_keyValue != null && _keyValue.Length == 2)
                                {
                                    for (int j = 0; j < 2; j++)
                                    {
                                        _keyValue[j] = _keyValue[j].Trim();
                                    }
                                    _kvPairList.Add(new VersionFileKVPair() { Key = _keyValue[0], Value = _keyValue[1] });
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Log.LogE("GetPkgBaseVersionFileKVPair Parse Err Exception : {0}", e.ToString());
            }
        }
        else
        {
            Log.LogE("GetPkgBaseVersionFileKVPair VerFile : {0} no exsit", pkgBaseVerFile);
        }
        VersionFileKVPair[] kvArray = new VersionFileKVPair[_kvPairList.Count];
        for (int i = 0; i < _kvPairList.Count; i++)
            kvArray[i] = _kvPairList[i];
        return kvArray;
    }

    private static bool _ParesResVerFile(string resVersionText, ref string pkgVersion,ref string _buildNumber)
    {
        if (string.IsNullOrEmpty(resVersionText))
        {
            return false;
        }

        string[] lines = resVersionText.Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);

        string outCodeVersion = string.Empty;
        string outResVersion = string.Empty;

        if (lines != null)
        {
            for (int i = 0; i < lines.Length; i++)
            {
                string[] line_split_string = lines[i].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                if (line_split_string != null && line_split_string.Length == 2)
                {
                    for (int j = 0; j < 2; j++)
                    {
                        line_split_string[j] = line_split_string[j].Trim();
                    }
                    if (string.Equals(line_split_string[0], CodeVersionKey, StringComparison.OrdinalIgnoreCase))
                    {
                        outCodeVersion = line_split_string[1];
                    }
                    else if (string.Equals(line_split_string[0], ResourceVersionKey, StringComparison.OrdinalIgnoreCase))
                    {
                        outResVersion = line_split_string[1];
                    }
                    else if (string.Equals(line_split_string[0], BuildNumberKey, StringComparison.OrdinalIgnoreCase))
                    {
                        _buildNumber = line_split_string[1];
                    }
                }
            }
        }

        if (string.IsNullOrEmpty(outCodeVersion) || string.IsNullOrEmpty(outResVersion))
        {
            Log.LogE("_ParesResVerFile Faslse code : {0}, resource : {1}", outCodeVersion ?? string.Empty, outResVersion ?? string.Empty);
            return false;
        }

        pkgVersion = string.Format("{0}.{1}", outCodeVersion, outResVersion);

        return true;
    }
    /// <summary>
    /// Resets every app-version cache and re-reads the values from the Resources text asset, so
    /// calling it again discards earlier values.
    /// </summary>
    private static void Initialize()
    {
        // The cache fields are set to empty rather than null, so the getters call Initialize only
        // once even when the version text is missing.
        _selfWRResourceVersionFilePath = FileManager.CombinePath(FileManager.GetIFSExtractPath(), "SelfWRRVersion.bytes");

        _codeNoInApp = string.Empty;
        _resNoInApp = string.Empty;
        _appVersion = string.Empty;
        _buildNumInApp = string.Empty;
        _svnVersion = string.Empty;
        _databinSvnVersion = string.Empty;
        _noversionDatabinSvnVersion = string.Empty;
        _coreBattleSvnVersion = string.Empty;

        // Resources.Load yields null when the asset is absent; the caches then stay empty and the
        // getters report "0" or an empty string.
        TextAsset text_version = Resources.Load(_versionTxtPathInResources, typeof(TextAsset)) as TextAsset;

        if (text_version != null)
        {
            string content = text_version.text;
            string[] lines = content.Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);

            if (lines != null)
            {
                for (int i = 0; i < lines.Length; i++)
                {
                    string[] line_split_string = lines[i].Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                    if (line_split_string != null && line_split_string.Length == 2)
                    {
                        for (int j = 0; j < 2; j++)
                        {
                            line_split_string[j] = line_split_string[j].Trim();
                        }
                        if (string.Equals(line_split_string[0], CodeVersionKey, StringComparison.OrdinalIgnoreCase))
                        {
                            _codeNoInApp = line_split_string[1];
                        }
                        else if (string.Equals(line_split_string[0], ResourceVersionKey, StringComparison.OrdinalIgnoreCase))
                        {
                            _resNoInApp = line_split_string[1];
                        }
                        else if (string.Equals(line_split_string[0], BuildNumberKey, StringComparison.OrdinalIgnoreCase))
                        {
                            _buildNumInApp = line_split_string[1];
                        }
                        else if (string.Equals(line_split_string[0], SvnNumberKey, StringComparison.OrdinalIgnoreCase))
                        {
                            _svnVersion = line_split_string[1];
                        }
                        else if (string.Equals(line_split_string[0], DatabinSvnNumberKey, StringComparison.OrdinalIgnoreCase))
                        {
                            _databinSvnVersion = line_split_string[1];
                        }
                        else if (string.Equals(line_split_string[0], NoVersionDatabinSvnNumberKey, StringComparison.OrdinalIgnoreCase))
                        {
                            _noversionDatabinSvnVersion = line_split_string[1];
                        }
                        else if (string.Equals(line_split_string[0], CoreBattleSvnNumberKey, StringComparison.OrdinalIgnoreCase))
                        {
                            _coreBattleSvnVersion = line_split_string[1];
                        }
                    }
                }
            }
        }

        _appVersion = string.Format("{0}.{1}", _codeNoInApp, _resNoInApp);

        // Runs inside the first getter call that finds its cache null, so that call also reads the
        // StreamingAssets version file.
        ReadFirstExtractResourceVersion();
    }
}
