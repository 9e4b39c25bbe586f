/*
 * Button that keeps a boolean state and paints it as its back color, taking the false color from
 * index 0 and the true color from index 1 of a color array, and, when image swapping is on, also
 * swaps its background image.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FactoryControl
{
    public class FactoryButton : Button
    {
        private bool diVar = false;
        private bool imageBool = false;
        private Color[] buttonColor = { SystemColors.Control, Color.FromArgb(255, 77, 59) };

        [Description("辅助标签"), Category("自定义")]
        public int Tag2 { get; set; } = 0;

       
        public FactoryButton()
        { }

        #region 属性定义
        [Description("按钮颜色,至少需要2个及以上颜色"), Category("自定义")]
        public Color[] ButtonColor
        {
            get { return buttonColor; }
            set
            {
                // Arrays shorter than two are ignored, so the indexes 0 and 1 read by DiVar always
                // exist.
                if (value == null || value.Length <= 1)
                    return;

                buttonColor = value;
                this.Refresh();
            }
        }
        [Description("按钮的值"), Category("自定义")]
        public bool DiVar
        {
            get { return diVar; }
            set
            {
                // Colors and image change only on a real state change.
                if (diVar == value)
                    return;
                BackColor = value ? ButtonColor[1] : ButtonColor[0];
                if (imageBool)
                    this.BackgroundImage = (value ? Resource.Pass_On : Resource.Pass_False);

                diVar = value;
            }
        }
        [Description("按钮支持换图"), Category("自定义")]
        public bool ImageBool { get => imageBool; set => imageBool = value; }
        #endregion
    }
}
