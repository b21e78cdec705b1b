/*
 * Static accessors return fixed identifying constants for the protocol library: a version number,
 * its name, a checksum string and a tool-version string.
 */
namespace CSProtocol
{
	public class MetaLib
	{
		public MetaLib()
		{
		}

		public static int getVersion()
		{
			return 1232;
		}

		public static string getName()
		{
			return "CSProtocol";
		}

		public static string getMd5Sum()
		{
			return "6165aaaa4ac0ffdd595e1b07bd620926";
		}

		public static string getTdrVersion()
		{
			return "2.7.12, build at 20160318";
		}
	}
}
