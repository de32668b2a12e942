// Stands in for Guna.UI2.WinForms (not served here): the button mode the designers set.
namespace Guna.UI2.WinForms.Enums
{
    public enum ButtonMode
    {
        // A plain push button (the mode a new button starts in).
        DefaultButton,
        // One checked button among the radio-mode buttons of the same parent.
        RadioButton
    }
}
