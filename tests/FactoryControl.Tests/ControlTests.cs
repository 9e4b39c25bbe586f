/*
 * Unit tests for the factory controls. They check that a button's DiVar switches its back colour,
 * or its background image when ImageBool is on. They check that a label joins its prefix, value
 * and suffix, and that another label picks its text from a list by Value or BoolValue. They also
 * drive the number editor dialog through typed Enter and Esc keys. Tests across classes run one at
 * a time because the robot tests find dialogs through Application.OpenForms and Application.Idle,
 * which another test's forms would share.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FactoryControl.Tests
{
    public class ControlTests
    {
        [Fact]
        public void FactoryButtonDiVarSwapsColoursAndOnlyWithImageBoolImages()
        {
            // The one-colour array set afterwards is expected to change nothing: DiVar true still
            // gives Green (entry 1) and false gives Gray (entry 0).
            var button = new FactoryButton { ButtonColor = new[] { Color.Gray, Color.Green } };
            button.ButtonColor = new[] { Color.Red };

            button.DiVar = true;
            Assert.Equal(Color.Green, button.BackColor);
            Assert.Null(button.BackgroundImage);
            button.DiVar = false;
            Assert.Equal(Color.Gray, button.BackColor);

            // With ImageBool on, both states are expected to show an image, and the on and off
            // images must be different objects.
            button.ImageBool = true;
            button.DiVar = true;
            var on = button.BackgroundImage;
            Assert.NotNull(on);
            button.DiVar = false;
            Assert.NotNull(button.BackgroundImage);
            Assert.NotSame(on, button.BackgroundImage);
        }

        [Fact]
        public void FactoryLabelExShowsPrefixValueAndSuffix()
        {
            var label = new FactoryLabelEx { PreStr = "T=", SufStr = "°C" };
            // The expected text is PreStr + StrValue + SufStr: "T=" + "25" + "°C".
            label.StrValue = "25";
            Assert.Equal("T=25°C", label.Text);
        }

        [Fact]
        public void LabelControlExShowsTheEntryPickedByValueOrBoolValue()
        {
            // With no ShowText list, any Value or BoolValue is expected to give the fixed
            // out-of-range text.
            var label = new LabelControlEx();
            label.Value = 1;
            Assert.Equal("值超出索引", label.Text);
            label.BoolValue = true;
            Assert.Equal("值超出索引", label.Text);

            // Setting the list alone is expected to refresh the text for the current value 1,
            // without setting Value again.
            label.ShowText = new[] { "停止", "运行" };
            Assert.Equal("运行", label.Text);
            label.Value = 0;
            label.Value = 1;
            Assert.Equal("运行", label.Text);
            // -1 falls outside the list, so the out-of-range text comes back; BoolValue false then
            // picks entry 0.
            label.Value = -1;
            Assert.Equal("值超出索引", label.Text);
            label.BoolValue = false;
            Assert.Equal("停止", label.Text);
        }

        [Fact]
        public void NumberEditorEnterGivesTheClampedFormattedValueAndOk()
        {
            using (var editor = new Form_NumberEditor())
            {
                // ShowDialog blocks until the dialog closes, so the typing is done from Shown,
                // inside the modal loop; Enter closing the dialog is what lets ShowDialog return.
                editor.Shown += (sender, e) =>
                {
                    editor.numberInput.Text = "123456.78";
                    Press(editor.numberInput, '\r');
                };
                Assert.Equal(DialogResult.OK, editor.ShowDialog());
                // The test expects 123456.78 to be clamped to 100000 and written with one decimal
                // place.
                Assert.Equal("100000.0", editor.NewValue);
            }
        }

        [Fact]
        public void NumberEditorEscClosesAndKeepsNewValue()
        {
            using (var editor = new Form_NumberEditor())
            {
                editor.Shown += (sender, e) =>
                {
                    editor.numberInput.Text = "5";
                    Press(editor.numberInput, (char)27);
                };
                Assert.NotEqual(DialogResult.OK, editor.ShowDialog());
                // NewValue is expected to stay the text "null", not a null reference.
                Assert.Equal("null", editor.NewValue);
            }
        }

        /// <summary>
        /// Raises the key press a typed key gives.
        /// </summary>
        internal static void Press(Control control, char key)
        {
            // OnKeyPress is protected, so it is called through reflection. It raises the control's
            // KeyPress handlers directly, with no focus or window message needed, and no
            // form-level key preview takes part.
            typeof(Control).GetMethod("OnKeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { new KeyPressEventArgs(key) });
        }
    }
}
