/*
 * Pairs an item's display text with a checked flag; ToString returns the text, so a WinForms combo
 * box shows the item by it.
 */
using System.Windows.Forms;

namespace DigitalMalkhana.WFA.ReportControls
{
    public class CheckComboBoxItem
    {
        public string Text { get; set; }
        /// <summary>
        /// Settable, so the checked state can change after the item is built.
        /// </summary>
        public bool IsChecked { get; set; }

        public CheckComboBoxItem(string text, bool isChecked)
        {
            Text = text;
            IsChecked = isChecked;
        }

        public override string ToString()
        {
            return Text;
        }
    }

}
