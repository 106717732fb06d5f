// Plays the built Program.exe as a user would, on the X display that xvfb-run gives the tests:
// xdotool types, clicks and presses keys, and screenshots of the drawing area are read pixel by pixel.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

public class JobTests : IDisposable {
  readonly Process program;
  readonly StringBuilder output = new StringBuilder();

  public JobTests() {
    string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Program.exe");
    program = new Process { StartInfo = new ProcessStartInfo("mono", exe) { UseShellExecute = false, RedirectStandardOutput = true } };
    program.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.AppendLine(e.Data); };
    program.Start();
    program.BeginOutputReadLine();
  }

  public void Dispose() {
    if (!program.HasExited) program.Kill();
  }

  [Fact]
  public void Greeting() {
    Greet();
  }

  [Theory]
  [InlineData("3")]
  [InlineData("2.5")]
  public void Animation(string count) {
    string area = Greet();
    Answer(count);
    Until(() => Shows(area, b => Text(b, Light) && Green(b.GetPixel(210, 155))), "the closing line over the green circle");
  }

  [Fact]
  public void Finish() {
    string area = Greet();
    Answer("0");
    Until(() => Shows(area, b => Text(b, Light)), "the closing line");
    Thread.Sleep(500);
    Assert.False(program.HasExited);
    lock (output) Assert.Equal("", output.ToString());
    Run("xdotool", "windowfocus --sync " + area);
    Run("xdotool", "key x");
    Assert.True(program.WaitForExit(10000), "the program did not end on a key");
    program.WaitForExit(); // without a timeout it also waits for the last line of output
    Assert.Equal(0, program.ExitCode);
    lock (output) Assert.Equal(" El programa ha finalizado correctamente " + Environment.NewLine, output.ToString());
  }

  // Answers the name, checks each step of the greeting and returns the drawing area's window.
  string Greet() {
    Answer("Ana");
    string window = Find("Propia");
    Assert.Equal(" Animación Propia ", Run("xdotool", "getwindowname " + window));
    string area = Inner(window);
    Func<Bitmap, bool> firstMessage = b => Light(b.GetPixel(10, 10)) && Text(b, Dark);
    Until(() => Shows(area, firstMessage), "dark text on white");
    Run("xdotool", "mousemove --window " + area + " 200 200 click 3");
    Thread.Sleep(1000);
    Assert.True(Shows(area, firstMessage), "a right click changed the first message");
    // The program takes a click only once it waits for one, so each click is repeated until it shows.
    Until(() => Shows(area, b => Dark(b.GetPixel(10, 10)) && Text(b, Light)), "light text on black", () => Run("xdotool", "click 1"));
    Until(() => Shows(area, b => !Text(b, Light) && Green(b.GetPixel(210, 155))), "the circle where the text was", () => Run("xdotool", "click 3"));
    return area;
  }

  static void Answer(string text) {
    string field = Inner(Find("^Entrada$"));
    Thread.Sleep(300);
    Run("xdotool", "windowfocus --sync " + field);
    Run("xdotool", "type --delay 100 " + text);
    Run("xdotool", "key Return");
  }

  static string Find(string title) {
    string found = "";
    Until(() => (found = Run("xdotool", "search --onlyvisible --name " + title)) != "", "a window titled " + title);
    return found.Split('\n')[0];
  }

  // The one child of a titled window: the X window that Mono draws in and gives the input focus to.
  static string Inner(string window) {
    return Regex.Match(Run("xwininfo", "-children -id " + window), @"^\s+(0x[0-9a-f]+)", RegexOptions.Multiline).Groups[1].Value;
  }

  static bool Shows(string window, Func<Bitmap, bool> test) {
    string file = Path.Combine(Path.GetTempPath(), "program-shot.png");
    Run("import", "-window " + window + " " + file);
    using (var shot = new Bitmap(file)) return test(shot);
  }

  // Whether a pixel of the line of text at y 20, above the circle, passes the test.
  static bool Text(Bitmap shot, Func<Color, bool> test) {
    for (int x = 30; x < 330; x++)
      for (int y = 18; y < 34; y++)
        if (test(shot.GetPixel(x, y))) return true;
    return false;
  }

  static bool Light(Color c) { return c.GetBrightness() > 0.8; }

  static bool Dark(Color c) { return c.GetBrightness() < 0.2; }

  static bool Green(Color c) { return c.G > 120 && c.R < 60 && c.B < 60; }

  // Waits, ten seconds at most, for the condition, taking the step before each look.
  static void Until(Func<bool> condition, string what, Action step = null) {
    var clock = Stopwatch.StartNew();
    while (true) {
      if (step != null) step();
      if (condition()) return;
      Assert.True(clock.Elapsed.TotalSeconds < 10, "no " + what + " in ten seconds");
      Thread.Sleep(200);
    }
  }

  // Runs a command for ten seconds at most.
  static string Run(string file, string arguments) {
    var start = new ProcessStartInfo("timeout", "10 " + file + " " + arguments) { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = Encoding.UTF8 };
    using (var process = Process.Start(start)) {
      string text = process.StandardOutput.ReadToEnd();
      process.WaitForExit();
      return text.TrimEnd('\n');
    }
  }
}
