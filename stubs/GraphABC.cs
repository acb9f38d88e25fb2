// Replaces the runtime units GraphABC and GraphABCHelper with only the members this program calls.
namespace GraphABC
{
  public delegate void ae();
  public class GraphABC
  {
    public static ae RedrawProc;
    internal static System.Windows.Forms.Form window;
    internal static System.Drawing.Bitmap buffer;
    internal static System.Drawing.Graphics windowGraphics;
    private static object graphicsLock = new object();
    public static System.Drawing.Bitmap GraphBufferBitmap()
    {
      return buffer;
    }
    public static System.Drawing.Graphics GraphWindowGraphics()
    {
      return windowGraphics;
    }
    public static void LockGraphics()
    {
      System.Threading.Monitor.Enter(graphicsLock);
    }
    public static void UnLockGraphics()
    {
      System.Threading.Monitor.Exit(graphicsLock);
    }
    public static void SetWindowTitle(string title)
    {
      window.Invoke(new System.Action(() => window.Text = title));
    }
    public static void SetConsoleIO()
    {
      // Text output of this replacement always goes to the console: there is nothing to switch.
    }
  }
}

namespace GraphABC_implementation______
{
  public class GraphABC_implementation______
  {
    public static void ee()
    {
      var screen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
      GraphABC.GraphABC.buffer = new System.Drawing.Bitmap(screen.Width, screen.Height);
      using (var graphics = System.Drawing.Graphics.FromImage(GraphABC.GraphABC.buffer))
        graphics.Clear(System.Drawing.Color.White);
      var shown = new System.Threading.ManualResetEvent(false);
      var thread = new System.Threading.Thread(() => {
        var form = new System.Windows.Forms.Form();
        form.ClientSize = new System.Drawing.Size(640, 480);
        form.Shown += (sender, e) => {
          GraphABC.GraphABC.windowGraphics = form.CreateGraphics();
          shown.Set();
        };
        form.Paint += (sender, e) => {
          if (GraphABC.GraphABC.RedrawProc != null)
            GraphABC.GraphABC.RedrawProc();
        };
        // The demo never returns, so closing the window is its only way out.
        form.FormClosed += (sender, e) => System.Environment.Exit(0);
        GraphABC.GraphABC.window = form;
        System.Windows.Forms.Application.Run(form);
      });
      thread.IsBackground = true;
      thread.Start();
      shown.WaitOne();
    }
  }
}

namespace GraphABCHelper
{
  public class GraphABCHelper
  {
    // A copy of the region: under libgdiplus a bitmap cannot share a locked region's memory after UnlockBits.
    public static System.Drawing.Bitmap GetView(System.Drawing.Bitmap bitmap, System.Drawing.Rectangle region)
    {
      return bitmap.Clone(region, bitmap.PixelFormat);
    }
  }
}

namespace GraphABCHelper_implementation______
{
  public class GraphABCHelper_implementation______
  {
    public static void ec()
    {
    }
  }
}
