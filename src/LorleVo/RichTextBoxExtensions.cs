/*
 * Appends text in one colour by moving an empty selection to the end first, then returns the
 * selection colour to the box's own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LorleVo
{
    public static class RichTextBoxExtensions
    {
        /// <summary>
        /// Appends text in the given colour.
        /// </summary>
        public static void AppendText(this RichTextBox box, string text, Color color)
        {
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;
            box.SelectionColor = color;
            box.AppendText(text);
            box.SelectionColor = box.ForeColor;
        }
    }
}
