// Stand-in for the outside runtime's start-up, console and input dialog (ada_interpreter_pkg,
// ada_runtime_pkg, raptor.Runtime), written from the calls in src/MyType.cs.
using System;
using System.Globalization;
using System.Windows.Forms;

public static class ada_interpreter_pkg {
  // Windows Forms takes its visual styles from this call only when it comes before the first window.
  public static void adainit() { Application.EnableVisualStyles(); }
}

public static class ada_runtime_pkg {
  // Asks with a modal dialog; an entry that reads as a number gives a number value, any other
  // entry the text as typed.
  public static numbers.value prompt_dialog(string prompt, bool unused) {
    using (var form = new Form { Text = "Entrada", StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog, Width = 420, Height = 160 }) {
      var label = new Label { Text = prompt, Left = 10, Top = 10, Width = 380, Height = 45 };
      var entry = new TextBox { Left = 10, Top = 60, Width = 380 };
      var ok = new Button { Text = "OK", Left = 315, Top = 90, DialogResult = DialogResult.OK };
      form.Controls.AddRange(new Control[] { label, entry, ok });
      form.AcceptButton = ok;
      form.ActiveControl = entry;
      form.ShowDialog();
      double number;
      if (double.TryParse(entry.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
        return new numbers.value { number = number };
      return numbers_pkg.make_string_value(entry.Text);
    }
  }
}

namespace raptor {
  public static class Runtime {
    public static void consoleWriteln(string line) { Console.WriteLine(line); }
  }
}
