/*
 * V2 is a two-dimensional double vector with a length, a unit direction, a rounding to the integer
 * pair V2Int, and addition and subtraction.
 */
namespace Vector2
{
  public struct V2
  {
    public double x;
    public double y;
    public V2(double x, double y)
    {
      this.x = x;
      this.y = y;
    }
    public double magnitude
    {
      // (100, 200) has length sqrt(50000), about 223.607.
      get { return System.Math.Sqrt(x * x + y * y); }
    }
    public V2 normalized
    {
      get
      {
        // A zero vector divides 0 by 0 here, so both components come out NaN.
        var length = magnitude;
        return new V2(x / length, y / length);
      }
    }
    public V2Int posInt
    {
      // Math.Round rounds midpoints to even by default, so 2.5 gives 2 and 3.5 gives 4.
      get { return new V2Int((int)System.Math.Round(x), (int)System.Math.Round(y)); }
    }
    public static V2 operator +(V2 a, V2 b)
    {
      return new V2(a.x + b.x, a.y + b.y);
    }
    public static V2 operator -(V2 a, V2 b)
    {
      return new V2(a.x - b.x, a.y - b.y);
    }
  }
  public struct V2Int
  {
    public int x;
    public int y;
    public V2Int(int x, int y)
    {
      this.x = x;
      this.y = y;
    }
  }
}
