/*
 * Declares MACROS_KEYWORDS in ResData: an empty class with only a constructor.
 */
namespace ResData
{
	public class MACROS_KEYWORDS
	{
		public MACROS_KEYWORDS()
		{
		}
	}
}
