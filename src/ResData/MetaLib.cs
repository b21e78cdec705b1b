/*
 * Static getters return fixed metadata for the library: a version number, a name, a checksum
 * string and a tool version.
 */
namespace ResData
{           
  public class MetaLib
  {
    public static int getVersion()
    {
      return 1;
    }
            
    public static string getName()
    {
      return "ResData";
    }
            
    /// <summary>
    /// This value is hard-coded; no data is hashed at runtime.
    /// </summary>
    public static string getMd5Sum()
    {
      return "55ba222d6d4a8adf19f5c694160d003b";
    }
            
    public static string getTdrVersion()
    {
      return "2.7.12, build at 20160318";
    }
  }
}
