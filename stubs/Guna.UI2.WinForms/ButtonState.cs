// Stands in for Guna.UI2.WinForms (not served here): the colours a Guna2Button uses in one state
// (checked, hovered or disabled). A colour left empty keeps the button's own colour in that state.
using System.Drawing;

namespace Guna.UI2.WinForms.Suite
{
    public class ButtonState
    {
        public Color BorderColor { get; set; } = Color.Empty;
        public Color CustomBorderColor { get; set; } = Color.Empty;
        public Color FillColor { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
    }
}
