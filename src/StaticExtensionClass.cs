using System.Drawing;
using System.Windows.Forms;

namespace TorviLin
{
    public static class StaticExtensionClass
    {
        /// <summary>Draws a border round the control, in the highlight colour while the focus is inside it.</summary>
        public static void DrawBorderOnFocused(this Control control)
        {
            control.Paint += (sender, e) => ControlPaint.DrawBorder(e.Graphics, control.ClientRectangle,
                control.ContainsFocus ? SystemColors.Highlight : SystemColors.ControlDark, ButtonBorderStyle.Solid);
            control.Enter += (sender, e) => control.Invalidate();
            control.Leave += (sender, e) => control.Invalidate();
        }
    }
}
