#pragma warning disable 1591
public class NamespaceCountAttribute : System.Attribute
{
  public string Namespace;
  public int count;
  public NamespaceCountAttribute(int count, string ns) { this.count = count; Namespace = ns; }
}

namespace ABCObjects_implementation______
{
  [ABCObjectsAttribute]
  public class ABCObjects_implementation______
  {
    public static System.Collections.ArrayList ObjectList;
    public static System.Collections.ArrayList UiObjectList;
    public static bool __LockDrawingObjects;
    public static System.Drawing.Bitmap tempbmp;
    public static void drawRect(System.Drawing.Rectangle r)
    {
      // The graphics lock is held for the whole copy, draw and copy-back sequence, and is released
      // only at the end.
      GraphABC.GraphABC.LockGraphics();
      // A negative origin is moved to 0 and a non-positive size is forced to 1, so the regions
      // built below are never empty or negative.
      if (r.X < 0)
        r.X = 0;
      if (!(r.Width > 0))
        r.Width = 1;
      if (r.Y < 0)
        r.Y = 0;
      if (!(r.Height > 0))
        r.Height = 1;
      System.Drawing.Rectangle bufferRegion, scratchRegion;
      var bufferBitmap = GraphABC.GraphABC.GraphBufferBitmap();
      bufferRegion = new System.Drawing.Rectangle(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top);
      // This is the same size as bufferRegion, but placed at the origin of the scratch bitmap.
      scratchRegion = new System.Drawing.Rectangle(0, 0, r.Right - r.Left, r.Bottom - r.Top);
      var view = GraphABCHelper.GraphABCHelper.GetView(tempbmp, scratchRegion);
      var graphics = System.Drawing.Graphics.FromImage(view);
      graphics.SmoothingMode = GraphABC.GraphABC.GraphWindowGraphics().SmoothingMode;
      var bufferView = GraphABCHelper.GraphABCHelper.GetView(bufferBitmap, bufferRegion);
      // The background is copied from the graphics buffer first, so objects are drawn over the
      // current picture rather than over stale contents of tempbmp.
      graphics.DrawImageUnscaled(bufferView, 0, 0);
      bufferView.Dispose();
      bufferView = null;
      {
        var last = ObjectList.Count - 1;
        for (var i = 0; i <= last; i++) {
          var obj = (ABCObjects.ObjectABC)ObjectList[i];
          if ((obj.Visible) && (obj.IntersectRect(r)))
            obj.Draw(obj.Left - r.Left, obj.Top - r.Top, graphics);
        }
      }
      {
        var last = UiObjectList.Count - 1;
        for (var i = 0; i <= last; i++) {
          var obj = (ABCObjects.ObjectABC)UiObjectList[i];
          if ((obj.Visible) && (obj.IntersectRect(r)))
            obj.Draw(obj.Left - r.Left, obj.Top - r.Top, graphics);
        }
      }
      // The finished view is copied to the window in one call at the region's own position, so
      // partly drawn objects are never shown.
      GraphABC.GraphABC.GraphWindowGraphics().DrawImage(view, r.Left, r.Top);
      view.Dispose();
      view = null;
      graphics.Dispose();
      graphics = null;
      GraphABC.GraphABC.UnLockGraphics();
    }
    public static void Initialize()
    {
      __InitModule();
    }
    public static void __InitModule()
    {
      ObjectList = new System.Collections.ArrayList();
      UiObjectList = new System.Collections.ArrayList();
      // Objects wraps the same list instance that drawRect iterates.
      ABCObjects.ABCObjects.Objects = new ABCObjects.ObjectsABCArray(ObjectList);
      // The scratch bitmap is sized to the primary screen, so drawRect can assemble any region up
      // to that size in it.
      tempbmp = new System.Drawing.Bitmap(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height);
      GraphABC.GraphABC.SetWindowTitle("ABC Objects");
      // The redraw hook is installed last, after the lists and scratch bitmap it relies on exist.
      GraphABC.GraphABC.RedrawProc = new GraphABC.ae(ABCRedrawProc);
    }
    public static void ABCRedrawProc()
    {
      ABCObjects.ABCObjects.RedrawObjects();
    }
    static ABCObjects_implementation______()
    {
    }
  }
  public class ABCObjectsAttribute : System.Attribute
  {
  }
}

namespace LAEngine
{
  [LAEngineAttribute]
  public class LAEngine
  {
    static LAEngine()
    {
    }
  }
  public class LAEngineAttribute : System.Attribute
  {
  }
}

namespace LAEngine_implementation______
{
  [LAEngineImplementationAttribute]
  public class LAEngine_implementation______
  {
    static LAEngine_implementation______()
    {
    }
  }
  public class LAEngineImplementationAttribute : System.Attribute
  {
  }
}

namespace main
{
  [MainAttribute]
  public class main
  {
    public static bool Initialized;
    public static void Main()
    {
      EnsureInitialized();
      RunDemo();
    }
    public static void RunDemo()
    {
      GraphABC.GraphABC.SetConsoleIO();
      var player = new LAEngine.Player(100, 200, 24, 64, 10, 10, "nothing");
      PABCSystem.PABCSystem.Writeln(player.pos.x, PABCSystem.PABCSystem.FormatValue(player.pos.y, 4));
      PABCSystem.PABCSystem.Writeln(player.pos.normalized.x, PABCSystem.PABCSystem.FormatValue(player.pos.normalized.y, 6));
      PABCSystem.PABCSystem.Writeln(player.pos.magnitude);
      PABCSystem.PABCSystem.Sleep(512);
      var diagonalShift = new Vector2.V2(100d, 100d);
      player.pos = player.pos + diagonalShift;
      PABCSystem.PABCSystem.Sleep(512);
      var upShift = new Vector2.V2(0d, 200d);
      player.pos = player.pos - upShift;
      PABCSystem.PABCSystem.Sleep(512);
      var fractionalShift = new Vector2.V2(224.9, 11.2);
      player.pos = player.pos + fractionalShift;
      PABCSystem.PABCSystem.Writeln(player.pos.x, PABCSystem.PABCSystem.FormatValue(player.pos.y, 4));
      PABCSystem.PABCSystem.Writeln(player.pos.posInt.x, PABCSystem.PABCSystem.FormatValue(player.pos.posInt.y, 4));
      PABCSystem.PABCSystem.Sleep(512);
      var downShift = new Vector2.V2(0d, 200d);
      player.pos = player.pos + downShift;
      // This method never returns. The empty loop keeps the program alive and keeps one core busy,
      // and the last shift is never printed.
      while (true) {
      }
    }
    public static void EnsureInitialized()
    {
      if (!Initialized) {
        // The flag is set before any initialisation runs, so a nested call made during startup
        // returns immediately and the body runs only once.
        Initialized = true;
        PABCSystem.PABCSystem.IsConsoleApplication = false;
        PABCSystem.PABCSystem.__CONFIG__.Add("locale", "ru");
        PABCSystem.PABCSystem.__CONFIG__.Add("full_locale", "ru-RU");
        PABCSystem_implementation______.PABCSystem_implementation______.dv();
        PABCExtensions_implementation______.PABCExtensions_implementation______.ea();
        __RedirectIOMode_implementation______.__RedirectIOMode_implementation______.eb();
        GraphABCHelper_implementation______.GraphABCHelper_implementation______.ec();
        GraphABC_implementation______.GraphABC_implementation______.ee();
        // ABCObjects is initialised last because its setup calls GraphABC to set the window title
        // and the redraw hook.
        ABCObjects_implementation______.ABCObjects_implementation______.Initialize();
      }
    }
    public static void Reserved()
    {
    }
  }
  public class MainAttribute : System.Attribute
  {
  }
}

namespace GraphABC
{
  // <summary>
  // Style of drawing region
  // </summary>
  public enum BrushStyleType
  {
    /// <summary>
    /// Drawing region is fulling by color
    /// </summary>
    bsSolid = 0,
    /// <summary>
    /// Drawing region is unvisible
    /// </summary>
    bsClear = 1,
    /// <summary>
    /// Drawing region is fulling by hatch
    /// </summary>
    bsHatch = 2,
    /// <summary>
    /// Drawing region is fulling by gradient from current color to second current color
    /// </summary>
    bsGradient = 3,
    /// <summary>
    /// Using only edge lines area not fullable
    /// </summary>
    bsNone = 4
  }
  // <summary>
  // Style of drawing strings
  // </summary>
  public enum FontStyleType
  {
    /// <summary>
    /// Normal text
    /// </summary>
    fsNormal = 0,
    /// <summary>
    /// Bold text
    /// </summary>
    fsBold = 1,
    /// <summary>
    /// Italic text
    /// </summary>
    fsItalic = 2,
    /// <summary>
    /// Italic bold text
    /// </summary>
    fsBoldItalic = 3,
    /// <summary>
    /// Underlined text
    /// </summary>
    fsUnderline = 4,
    /// <summary>
    /// Underlined bold text
    /// </summary>
    fsBoldUnderline = 5,
    /// <summary>
    /// Underlined italic text
    /// </summary>
    fsItalicUnderline = 6,
    /// <summary>
    /// Italic bold underlined text
    /// </summary>
    fsBoldItalicUnderline = 7
  }
}

namespace PABCSystem
{
  // <summary>
  // Интерфейс IOSystem имеет следующие методы чтения:
  // {:==.-}
  // PeekChar, read_symbol, Read(), readln, ReadLine, ReadLexem
  // {:/==}
  // и методы записи:
  // {:==.-}
  // write, writeln
  // {:/==}
  // </summary>
  public interface IOSystem
  {
    // <summary>
    // Ожидание ввода символа, без его извлечения из потока
    // </summary>
    int PeekChar();
    // <summary>
    // Прочитать символ из потока ввода
    // </summary>
    char read_symbol();
    // <summary>
    // Прочитать целое со знаком из потока ввода
    // </summary>
    void Read(ref int x);
    // <summary>
    // Прочитать вещественное число из потока ввода
    // </summary>
    void Read(ref double x);
    void Read(ref char x);
    void Read(ref string x);
    void Read(ref byte x);
    void Read(ref sbyte x);
    void Read(ref short x);
    void Read(ref ushort x);
    void Read(ref uint x);
    void Read(ref long x);
    void Read(ref ulong x);
    void Read(ref float x);
    void Read(ref bool x);
    // <summary>
    // Прочитать длинное целое со знаком из потока ввода
    // </summary>
    void Read(ref System.Numerics.BigInteger x);
    // <summary>
    // Прочитать до конца строки и перейти на новую строку
    // </summary>
    void readln();
    // <summary>
    // Прочитать до конца строки и перейти на новую строку
    // </summary>
    string ReadLine();
    string ReadLexem();
    // <summary>
    // Записать объект в поток вывода
    // </summary>
    void write(object obj);
    // <summary>
    // Записать адрес указателя в поток вывода
    // </summary>
    unsafe void write(void* p);
    // <summary>
    // Записать символ перехода на новую строку в поток вывода
    // </summary>
    void writeln();
  }
}
#pragma warning restore 1591
