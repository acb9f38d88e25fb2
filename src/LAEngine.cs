/*
 * Player is a drawn rectangle that keeps its position as a double vector. Assigning pos rounds
 * that vector into the pixel coordinates Left and Top and then redraws every object.
 */
namespace LAEngine
{
  public class Player : ABCObjects.ObjectABC
  {
    public int speed;
    public int health;
    public string sprite;
    private Vector2.V2 position;
    public Player(int x, int y, int width, int height, int speed, int health, string sprite) : base(x, y, width, height)
    {
      position = new Vector2.V2(x, y);
      this.speed = speed;
      this.health = health;
      this.sprite = sprite;
    }
    public Vector2.V2 pos
    {
      get { return position; }
      set
      {
        position = value;
        // The vector is rounded to whole pixels, so (424.9, 111.2) gives Left 425 and Top 111.
        var place = value.posInt;
        Left = place.x;
        Top = place.y;
        ABCObjects.ABCObjects.RedrawObjects();
      }
    }
  }
}
