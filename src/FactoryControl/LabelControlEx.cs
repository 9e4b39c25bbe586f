/*
 * Label that shows one entry of a string array, picked either by an integer Value or by a boolean,
 * where false picks entry 0 and true picks entry 1. An index outside the array shows a fixed
 * out-of-range text instead. Replacing the array redisplays the entry for the current Value.
 */
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Windows.Forms;

namespace FactoryControl
{
    public class LabelControlEx : LabelX
    {
        private int labelvalue = 0;
        private bool boolValue = false;
        private string[] showText = { "默认值" };
        public LabelControlEx()
        { }
        #region 属性定义
        [Description("控件值"), Category("自定义")]
        public int Value
        {
            get { return labelvalue; }
            set
            {
                // A repeated value is ignored; ShowText already shows the entry it selects.
                if (labelvalue == value)
                    return;
                else if (value < 0 || value >= showText.Length)
                {
                    // The out-of-range index is still stored, so a later, longer ShowText array
                    // can display it. Example: with one entry, Value 2 shows the out-of-range
                    // text; assigning three entries then shows the third.
                    this.Text = "值超出索引";
                    labelvalue = value;
                    this.Refresh();
                }
                else
                {
                    labelvalue = value;
                    this.Text = ShowText[labelvalue];
                    this.Refresh();
                }
            }
        }

        [Description("控件BOOL值"), Category("自定义")]
        public bool BoolValue
        {
            get { return boolValue; }
            set
            {
                if (boolValue == value)
                    return;
                boolValue = value;
                // With the default one-entry array, true maps to index 1 and so shows the
                // out-of-range text.
                int index = boolValue == true ? 1 : 0;
                this.Text = index < ShowText.Length ? ShowText[index] : "值超出索引";
                this.Refresh();
            }
        }

        [Description("显示名称标签数组"), Category("自定义")]
        public string[] ShowText
        {
            get { return showText; }
            set
            {
                if (value == null || value.Length == 0)
                    return;

                showText = value;
                // Shows the entry that Value selects, or the out-of-range text.
                this.Text = labelvalue >= 0 && labelvalue < showText.Length ? ShowText[labelvalue] : "值超出索引";
                this.Refresh();
            }
        }
        #endregion
    }
}
