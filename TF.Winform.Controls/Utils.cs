/*
 * Small helpers for texts shown in forms.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TF.Winform.Utils
{
  /// <summary>
  /// Measures texts.
  /// </summary>
  public static class Strings
  {
    /// <summary>
    /// The width in pixels of the text drawn in one line with the font.
    /// </summary>
    public static float Width(string text, Font font)
    {
      return TextRenderer.MeasureText(text, font).Width;
    }
  }
}
