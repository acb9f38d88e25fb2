// Replaces the runtime unit PABCSystem (and the init hooks of PABCExtensions and __RedirectIOMode)
// with only the members this program calls.
namespace PABCSystem
{
  public class PABCSystem
  {
    public static bool IsConsoleApplication;
    public static System.Collections.Generic.Dictionary<string, object> __CONFIG__ = new System.Collections.Generic.Dictionary<string, object>();
    public static void Writeln(params object[] args)
    {
      System.Console.WriteLine(string.Concat(args));
    }
    public static string FormatValue(object value, int width)
    {
      return value.ToString().PadLeft(width);
    }
    public static void Sleep(int ms)
    {
      System.Threading.Thread.Sleep(ms);
    }
  }
}

namespace PABCSystem_implementation______
{
  public class PABCSystem_implementation______
  {
    public static void dv()
    {
      // Numbers print with '.' whatever the user's locale.
      System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
    }
  }
}

namespace PABCExtensions_implementation______
{
  public class PABCExtensions_implementation______
  {
    public static void ea()
    {
    }
  }
}

namespace __RedirectIOMode_implementation______
{
  public class __RedirectIOMode_implementation______
  {
    public static void eb()
    {
    }
  }
}
