/*
 * Number entry form with a DoubleInput box above an on-screen numeric keypad. The input's KeyPress
 * handler does two things. On Escape it closes the form. On Enter it copies the input text to
 * NewValue and sets DialogResult to OK. NewValue therefore holds the accepted text, or its
 * previous value if the form was dismissed.
 */
using DevComponents.DotNetBar.Keyboard;
using DevComponents.DotNetBar.Metro;
using System.Windows.Forms;

namespace FactoryControl
{
    public class Form_NumberEditor : MetroForm
    {
        private DevComponents.DotNetBar.Keyboard.KeyboardControl virtualKeyboard1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        public DevComponents.Editors.DoubleInput numberInput;
        private System.ComponentModel.IContainer components = null;

        public Form_NumberEditor()
        {
            InitializeComponent();

            // The keyboard control only exists after InitializeComponent, so this must follow it;
            // the layout built in code replaces the control's keyboard, and Invalidate repaints it
            // with the new keys.
            this.virtualKeyboard1.Keyboard = CreateNumericKeyboard();
            virtualKeyboard1.Invalidate();
        }

        /// <summary>
        /// Gets or sets the original input value.
        /// </summary>
        public string OriginValue { get; set; } = "null";
        /// <summary>
        /// Gets or sets the new value entered by user.
        /// </summary>
        public string NewValue { get; set; } = "null";

        // Creates a basic numeric keyboard
        private Keyboard CreateNumericKeyboard()
        {
            // Five rows, split by AddLine: arrows, Del and Backspace; 7 to 9 and Esc; 4 to 6 and
            // Enter; 1 to 3; then 0, minus and the decimal point.
            Keyboard objKeyboard = new Keyboard();
            LinearKeyboardLayout objLayout = new LinearKeyboardLayout();

            objLayout.AddKey("←", "{LEFT}", "", 10, 10, KeyStyle.Normal, -1, -1);
            objLayout.AddKey("→", "{RIGHT}", "", 10, 10, KeyStyle.Normal, -1, -1);
            objLayout.AddKey("Del", "{DELETE}", "", 10, 10, KeyStyle.Normal);
            objLayout.AddKey("Backspace", "{Backspace}", "", 10, 10, KeyStyle.Normal);

            objLayout.AddLine();

            objLayout.AddKey("7", null, "", 10, 10, KeyStyle.Normal);
            objLayout.AddKey("8", null, "", 10, 10, KeyStyle.Normal);
            objLayout.AddKey("9", null, "", 10, 10, KeyStyle.Normal);
            objLayout.AddKey("Esc", "{Esc}", "", 10, 10, KeyStyle.Normal);

            objLayout.AddLine();

            objLayout.AddKey("4", null, "", 10, 10, KeyStyle.Normal);
            objLayout.AddKey("5", null, "", 10, 10, KeyStyle.Normal);
            objLayout.AddKey("6", null, "", 10, 10, KeyStyle.Normal);
            objLayout.AddKey("Enter", "{ENTER}", "", 10, 32, KeyStyle.Normal);

            objLayout.AddLine();

            objLayout.AddKey("1", null, "", 10, 10, KeyStyle.Normal);
            objLayout.AddKey("2", null, "", 10, 10, KeyStyle.Normal);
            objLayout.AddKey("3", null, "", 10, 10, KeyStyle.Normal);

            objLayout.AddLine();

            objLayout.AddKey("0", null, "", 10, 10, KeyStyle.Normal);
            objLayout.AddKey("-", "{SUBTRACT}", "", 10, 10, KeyStyle.Normal);
            objLayout.AddKey(".", null, "", 10, 10, KeyStyle.Normal);

            objKeyboard.Layouts.Add(objLayout);

            return objKeyboard;
        }
        private void TextEditor_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // (char)Keys.Escape is 27 and (char)Keys.Enter is 13, the character codes KeyPress
                // reports for those keys; Escape leaves NewValue untouched, "null" by default.
                case (char)Keys.Escape:
                    this.Close();
                    break;
                case (char)Keys.Enter:
                    // NewValue is the input's Text string, not its numeric Value; setting
                    // DialogResult closes the form when it was shown with ShowDialog.
                    this.NewValue = this.numberInput.Text;
                    this.DialogResult = DialogResult.OK;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The input is limited to -100000 to 100000 and displayed with one
        /// decimal. Its KeyPress is wired to TextEditor_KeyPress, which is what makes Esc and Enter
        /// act on the form.
        /// </summary>
        private void InitializeComponent()
        {
            DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable virtualKeyboardColorTable1 = new DevComponents.DotNetBar.Keyboard.VirtualKeyboardColorTable();
            DevComponents.DotNetBar.Keyboard.FlatStyleRenderer flatStyleRenderer1 = new DevComponents.DotNetBar.Keyboard.FlatStyleRenderer();
            this.virtualKeyboard1 = new DevComponents.DotNetBar.Keyboard.KeyboardControl();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.numberInput = new DevComponents.Editors.DoubleInput();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numberInput)).BeginInit();
            this.SuspendLayout();
            // 
            // virtualKeyboard1
            // 
            this.virtualKeyboard1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.virtualKeyboard1.BackColor = System.Drawing.SystemColors.Control;
            virtualKeyboardColorTable1.BackgroundColor = System.Drawing.Color.Black;
            virtualKeyboardColorTable1.DarkKeysColor = System.Drawing.Color.FromArgb(29, 28, 33);
            virtualKeyboardColorTable1.DownKeysColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.DownTextColor = System.Drawing.Color.FromArgb(32, 32, 32);
            virtualKeyboardColorTable1.KeysColor = System.Drawing.Color.FromArgb(48, 47, 55);
            virtualKeyboardColorTable1.LightKeysColor = System.Drawing.Color.FromArgb(69, 68, 76);
            virtualKeyboardColorTable1.PressedKeysColor = System.Drawing.Color.FromArgb(16, 161, 81);
            virtualKeyboardColorTable1.TextColor = System.Drawing.Color.White;
            virtualKeyboardColorTable1.ToggleTextColor = System.Drawing.Color.Green;
            virtualKeyboardColorTable1.TopBarTextColor = System.Drawing.Color.White;
            this.virtualKeyboard1.ColorTable = virtualKeyboardColorTable1;
            this.virtualKeyboard1.ForeColor = System.Drawing.Color.Black;
            this.virtualKeyboard1.IsTopBarVisible = false;
            this.virtualKeyboard1.Location = new System.Drawing.Point(13, 74);
            this.virtualKeyboard1.Name = "virtualKeyboard1";
            flatStyleRenderer1.ColorTable = virtualKeyboardColorTable1;
            flatStyleRenderer1.ForceAntiAlias = false;
            this.virtualKeyboard1.Renderer = flatStyleRenderer1;
            this.virtualKeyboard1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.virtualKeyboard1.Size = new System.Drawing.Size(469, 347);
            this.virtualKeyboard1.TabIndex = 0;
            this.virtualKeyboard1.Text = "virtualKeyboard1";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.numberInput);
            this.panelEx1.Controls.Add(this.virtualKeyboard1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(494, 424);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // numberInput
            // 
            this.numberInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.numberInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.numberInput.ButtonClear.Visible = true;
            this.numberInput.ButtonCustom.Symbol = "\uF00D";
            this.numberInput.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.numberInput.DisplayFormat = "0.0";
            this.numberInput.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.numberInput.ForeColor = System.Drawing.Color.Black;
            this.numberInput.Increment = 1D;
            this.numberInput.InputHorizontalAlignment = DevComponents.Editors.eHorizontalAlignment.Left;
            this.numberInput.Location = new System.Drawing.Point(13, 22);
            this.numberInput.MaxValue = 100000D;
            this.numberInput.MinValue = -100000D;
            this.numberInput.Name = "numberInput";
            this.numberInput.ShowUpDown = true;
            this.numberInput.Size = new System.Drawing.Size(469, 29);
            this.numberInput.TabIndex = 2;
            this.numberInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextEditor_KeyPress);
            // 
            // Form_NumberEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(494, 424);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_NumberEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TitleText = "<font color=\"#0072BC\"><b>请设置</b></font>";
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numberInput)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
