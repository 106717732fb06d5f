// Stand-in for the outside graphics library (dotnetgraphlibrary), written with Windows Forms from the
// calls in src/MyType.cs: one window that keeps its drawing in a bitmap, run on a thread of its own.
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace dotnetgraphlibrary {
  // A number of the standard 16-colour palette: 0 black, 1 blue, 2 green, 4 red, 14 yellow, 15 white.
  public enum Color_Type { }

  // 0 the left button, 1 the right.
  public enum Mouse_Button { }

  public static class dotnetgraph {
    static readonly int[] palette = {
      0x000000, 0x0000AA, 0x00AA00, 0x00AAAA, 0xAA0000, 0xAA00AA, 0xAA5500, 0xAAAAAA,
      0x555555, 0x5555FF, 0x55FF55, 0x55FFFF, 0xFF5555, 0xFF55FF, 0xFFFF55, 0xFFFFFF };
    static readonly AutoResetEvent mouse = new AutoResetEvent(false), key = new AutoResetEvent(false);
    static MouseButtons wanted;
    static Form window;
    static Bitmap picture;

    static Color ColorOf(Color_Type colour) { return Color.FromArgb(255, Color.FromArgb(palette[(int)colour])); }

    // Opens the window and returns once it is on screen; it lives as long as the program.
    public static void Open_Graph_Window(int width, int height) {
      var shown = new ManualResetEvent(false);
      var thread = new Thread(() => {
        picture = new Bitmap(width, height);
        window = new Form { ClientSize = new Size(width, height), BackgroundImage = picture,
          BackgroundImageLayout = ImageLayout.None, FormBorderStyle = FormBorderStyle.FixedSingle, MaximizeBox = false };
        window.MouseDown += (s, e) => { if (e.Button == wanted) mouse.Set(); };
        window.KeyDown += (s, e) => key.Set();
        window.Shown += (s, e) => shown.Set();
        Application.Run(window);
      });
      thread.IsBackground = true;
      thread.SetApartmentState(ApartmentState.STA);
      thread.Start();
      // At the program's end the window closes before its thread could be stopped inside an event.
      AppDomain.CurrentDomain.ProcessExit += (s, e) => { window.Invoke((MethodInvoker)window.Close); thread.Join(); };
      shown.WaitOne();
      Clear_Window((Color_Type)15);
    }

    public static void Set_Window_Title(string title) {
      window.Invoke((MethodInvoker)(() => window.Text = title));
    }

    // Draws into the window's bitmap and returns once the window shows it.
    static void Draw(Action<Graphics> paint) {
      window.Invoke((MethodInvoker)(() => {
        using (var g = Graphics.FromImage(picture)) paint(g);
        window.Refresh();
      }));
    }

    public static void Display_Text(int x, int y, string text, Color_Type colour) {
      Draw(g => { using (var brush = new SolidBrush(ColorOf(colour))) g.DrawString(text, window.Font, brush, x, y); });
    }

    public static void Clear_Window(Color_Type colour) {
      Draw(g => g.Clear(ColorOf(colour)));
    }

    public static void Draw_Circle(int x, int y, int radius, Color_Type colour, bool filled) {
      Draw(g => {
        using (var brush = new SolidBrush(ColorOf(colour)))
          if (filled) g.FillEllipse(brush, x - radius, y - radius, 2 * radius, 2 * radius);
          else using (var pen = new Pen(brush)) g.DrawEllipse(pen, x - radius, y - radius, 2 * radius, 2 * radius);
      });
    }

    // Returns when the button is pressed in the window after this call; the other button is ignored.
    public static void Wait_For_Mouse_Button(Mouse_Button button) {
      wanted = (int)button == 0 ? MouseButtons.Left : MouseButtons.Right;
      mouse.Reset();
      mouse.WaitOne();
    }

    // Returns when a key is pressed in the window after this call.
    public static void Wait_For_Key() {
      key.Reset();
      key.WaitOne();
    }
  }
}
