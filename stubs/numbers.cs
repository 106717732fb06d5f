// Stand-in for the outside runtime's values (numbers.value, numbers_pkg), written from the calls in
// src/MyType.cs: a value holds either a number or a string.
using System.Globalization;

namespace numbers {
  public class value {
    internal double number;
    internal string text; // not null for a string value

    public value _deep_clone() { return (value)MemberwiseClone(); }
  }
}

public static class numbers_pkg {
  public static numbers.value make_value__2(int number) { return new numbers.value { number = number }; }

  public static numbers.value make_string_value(string text) { return new numbers.value { text = text }; }

  public static int integer_of(numbers.value v) { return (int)v.number; }

  public static string string_of(numbers.value v) { return v.text; }

  // The text shown for a value: a string as it is, a number in the invariant culture.
  public static string msstring_image(numbers.value v) {
    return v.text ?? v.number.ToString(CultureInfo.InvariantCulture);
  }

  // Adds two numbers; where either side is a string, joins the two texts.
  public static numbers.value Oadd(numbers.value a, numbers.value b) {
    if (a.text == null && b.text == null) return new numbers.value { number = a.number + b.number };
    return make_string_value(msstring_image(a) + msstring_image(b));
  }

  // Compares the numbers; a string value has none and counts as 0.
  public static bool Olt(numbers.value a, numbers.value b) { return a.number < b.number; }
}
