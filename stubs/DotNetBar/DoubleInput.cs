// Replacement of the DevComponents DotNetBar number field that Form_NumberEditor uses, built on
// Windows Forms. Written from its callers: what only sets a look is a plain property.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public enum eHorizontalAlignment { Left }

    /// <summary>
    /// One of the field's buttons.
    /// </summary>
    public class InputButton
    {
        public bool Visible { get; set; }
        public string Symbol { get; set; }
        public eShortcut Shortcut { get; set; }
    }

    /// <summary>
    /// A number field. Its Text reads back the typed number clamped to MinValue..MaxValue and
    /// formatted with DisplayFormat, or empty when no number is typed. As a text box it raises
    /// KeyPress for every key typed, Enter and Esc included.
    /// </summary>
    public class DoubleInput : TextBox, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButton ButtonClear { get; } = new InputButton();
        public InputButton ButtonCustom { get; } = new InputButton();
        public InputButton ButtonFreeText { get; } = new InputButton();
        public string DisplayFormat { get; set; }
        public double Increment { get; set; }
        public eHorizontalAlignment InputHorizontalAlignment { get; set; }
        public double MaxValue { get; set; } = double.MaxValue;
        public double MinValue { get; set; } = double.MinValue;
        public bool ShowUpDown { get; set; }

        public new string Text
        {
            get
            {
                if (!double.TryParse(base.Text, out double value))
                    return string.Empty;
                return Math.Max(MinValue, Math.Min(MaxValue, value)).ToString(DisplayFormat);
            }
            set { base.Text = value; }
        }

        /// <summary>
        /// Types only digits, signs and decimal separators; every key still raises KeyPress.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "-.,".IndexOf(e.KeyChar) < 0)
                e.Handled = true;
            base.OnKeyPress(e);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
