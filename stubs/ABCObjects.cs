// Replaces the runtime unit ABCObjects with only the members this program calls; its drawRect and
// init stand in src/.
namespace ABCObjects
{
  public class ObjectABC
  {
    public int Left;
    public int Top;
    public int Width;
    public int Height;
    public bool Visible = true;
    public ObjectABC(int x, int y, int width, int height)
    {
      Left = x;
      Top = y;
      Width = width;
      Height = height;
      ABCObjects_implementation______.ABCObjects_implementation______.ObjectList.Add(this);
      ABCObjects.RedrawObjects();
    }
    public bool IntersectRect(System.Drawing.Rectangle r)
    {
      return r.IntersectsWith(new System.Drawing.Rectangle(Left, Top, Width, Height));
    }
    public void Draw(int x, int y, System.Drawing.Graphics g)
    {
      // This stub always fills with black and has no colour member, unlike the library's objects,
      // which draw in their own colour.
      g.FillRectangle(System.Drawing.Brushes.Black, x, y, Width, Height);
    }
  }
  public class ObjectsABCArray
  {
    private System.Collections.ArrayList list;
    public ObjectsABCArray(System.Collections.ArrayList list)
    {
      this.list = list;
    }
  }
  public class ABCObjects
  {
    public static ObjectsABCArray Objects;
    public static void RedrawObjects()
    {
      var buffer = GraphABC.GraphABC.GraphBufferBitmap();
      ABCObjects_implementation______.ABCObjects_implementation______.drawRect(new System.Drawing.Rectangle(0, 0, buffer.Width, buffer.Height));
    }
  }
}
