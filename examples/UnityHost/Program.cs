using System;
using System.Reflection;

// Plays the engine's part: creates DefaultLanguageHelper and calls its Awake, then prints what
// the rest of the game reads. The game folder is the current directory.
public static class Program
{
    public static void Main()
    {
        DefaultLanguageHelper helper = new DefaultLanguageHelper();
        typeof(DefaultLanguageHelper).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(helper, null);

        Console.WriteLine("Language: {0} of {1}", VersionInfo.CurrentLanaguage, string.Join(", ", VersionInfo.LanguageList));
        Console.WriteLine("App version: {0} build {1}", VersionInfo.GetAppVersion(), VersionInfo.GetBuildNumInApp());
        Console.WriteLine("{0} schema version {1} md5 {2}", CSProtocol.MetaLib.getName(), CSProtocol.MetaLib.getVersion(), CSProtocol.MetaLib.getMd5Sum());
        Console.WriteLine("{0} schema version {1} md5 {2}", ResData.MetaLib.getName(), ResData.MetaLib.getVersion(), ResData.MetaLib.getMd5Sum());
    }
}
