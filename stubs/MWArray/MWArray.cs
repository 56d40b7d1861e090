// Stand-in for the MATLAB Runtime's MWArray.dll, which cannot be had here: a plain value of
// numbers or of text, enough for the compiled component's wrapper to pass and return.
using System.Globalization;
using System.Linq;

namespace MathWorks.MATLAB.NET.Arrays
{
  /// <summary>
  /// A value passed to or returned from a compiled MATLAB function: numbers or text.
  /// </summary>
  public class MWArray
  {
    /// <summary>
    /// Makes a numeric value: one number is a scalar, several are a row.
    /// </summary>
    /// <param name="values">The numbers, in order.</param>
    public MWArray(params double[] values)
    {
      numbers= values;
    }

    /// <summary>
    /// Makes a text value.
    /// </summary>
    /// <param name="text">The text.</param>
    public MWArray(string text)
    {
      this.text= text;
    }

    /// <summary>
    /// Prints a scalar as <c>5</c>, a row as <c>[1 2.5 3]</c>, no numbers as <c>[]</c>, and text
    /// as it is.
    /// </summary>
    public override string ToString()
    {
      if (numbers == null)
      {
        return text;
      }
      // Invariant culture, so the decimal point does not depend on the machine.
      string[] printed= numbers.Select(n => n.ToString(CultureInfo.InvariantCulture)).ToArray();
      return printed.Length == 1 ? printed[0] : "[" + string.Join(" ", printed) + "]";
    }

    private readonly double[] numbers;
    private readonly string text;
  }
}
