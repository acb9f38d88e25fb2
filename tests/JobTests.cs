/*
 * These tests check the demo's console readouts and its on-screen drawing. The first runs the
 * program as a separate mono process, reads its first five output lines and then kills it. The
 * second works in-process: it moves a player, samples screen pixels inside the window, and checks
 * that the rectangle appears at its new place and disappears once hidden.
 */
namespace Tests
{
  public class JobTests
  {
    [Xunit.Fact]
    public void DemoPrintsThePlayerReadouts()
    {
      // Quoting the assembly path keeps a path with spaces as a single argument.
      var start = new System.Diagnostics.ProcessStartInfo("mono", "\"" + typeof(main.main).Assembly.Location + "\"");
      start.UseShellExecute = false;
      start.RedirectStandardOutput = true;
      var lines = new System.Collections.Generic.List<string>();
      using (var demo = System.Diagnostics.Process.Start(start)) {
        try {
          // A null line means the stream has ended, so a shorter output fails the comparison
          // instead of blocking.
          while (lines.Count < 5) {
            var line = demo.StandardOutput.ReadLine();
            if (line == null)
              break;
            lines.Add(line);
          }
        }
        finally {
          // The demo keeps running after it prints, so it is killed even when reading throws.
          demo.Kill();
        }
      }
      // Each printed line joins its values without a separator. For example, (100, 200) divided by
      // its length 223.6 gives 0.447… and 0.894…, and 424.9 with 111.2 rounds to 425 111.
      Xunit.Assert.Equal(new[] { "100 200", "0.4472135954999580.894427190999916", "223.606797749979", "424.9111.2", "425 111" }, lines);
    }

    [Xunit.Fact]
    public void WindowShowsThePlayerWhereItMoved()
    {
      main.main.EnsureInitialized();
      // The form lives on another thread, so its members are read through Invoke.
      var form = System.Windows.Forms.Application.OpenForms[0];
      Xunit.Assert.Equal("ABC Objects", (string)form.Invoke(new System.Func<string>(() => form.Text)));
      var origin = (System.Drawing.Point)form.Invoke(new System.Func<System.Drawing.Point>(() => form.PointToScreen(System.Drawing.Point.Empty)));
      // The window's own first paints are over before the player moves.
      System.Threading.Thread.Sleep(500);
      var player = new LAEngine.Player(100, 200, 24, 64, 10, 10, "nothing");
      // The player moves from (100, 200) to (400, 250), and the 24×64 rectangle then covers x
      // 400–423 and y 250–313. Point (410, 280) lies inside the new place, while (110, 230) lies
      // only in the old one, which must have been erased.
      player.pos = player.pos + new Vector2.V2(300d, 50d);
      Xunit.Assert.Equal(System.Drawing.Color.Black.ToArgb(), ScreenPixel(origin, 410, 280));
      Xunit.Assert.Equal(System.Drawing.Color.White.ToArgb(), ScreenPixel(origin, 110, 230));
      player.Visible = false;
      ABCObjects.ABCObjects.RedrawObjects();
      Xunit.Assert.Equal(System.Drawing.Color.White.ToArgb(), ScreenPixel(origin, 410, 280));
    }

    private static int ScreenPixel(System.Drawing.Point origin, int x, int y)
    {
      // CopyFromScreen reads what the screen actually shows, so the window has to be visible
      // there.
      using (var shot = new System.Drawing.Bitmap(1, 1)) {
        using (var graphics = System.Drawing.Graphics.FromImage(shot))
          graphics.CopyFromScreen(origin.X + x, origin.Y + y, 0, 0, new System.Drawing.Size(1, 1));
        return shot.GetPixel(0, 0).ToArgb();
      }
    }
  }
}
