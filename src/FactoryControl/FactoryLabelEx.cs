/*
 * DotNetBar label that shows a value between a prefix and a suffix. The constructor gives it a
 * solid border of width 1 on all four sides, square corners and text aligned to the far side. The
 * three strings are joined into Text only when StrValue changes.
 */
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FactoryControl
{
    public class FactoryLabelEx : LabelX
    {
        public FactoryLabelEx()
        {
            preStr = string.Empty;
            sufStr = string.Empty;
            strValue = string.Empty;

            this.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.BackgroundStyle.BorderBottomWidth = 1;
            this.BackgroundStyle.BorderColor = SystemColors.ActiveCaptionText;
            this.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.BackgroundStyle.BorderLeftWidth = 1;
            this.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.BackgroundStyle.BorderRightWidth = 1;
            this.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.BackgroundStyle.BorderTopWidth = 1;
            this.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.TextAlignment = StringAlignment.Far;

            this.Refresh();
        }
        #region 自带属性
        private string preStr;
        private string sufStr;
        private string strValue;
        #endregion
        #region 属性定义
        [Description("前缀值"), Category("自定义")]
        public string PreStr
        {
            get { return preStr; }
            set { preStr = value; }
        }
        [Description("后缀值"), Category("自定义")]
        public string SufStr
        {
            get { return sufStr; }
            set { sufStr = value; }
        }
        [Description("标签值"), Category("自定义")]
        public string StrValue
        {
            get { return strValue; }
            set
            {
                // An equal value returns early, so Text keeps the prefix and suffix in place when
                // it was last built; setting PreStr or SufStr alone does not change the display.
                if (strValue == value)
                    return;
                strValue = value;
                // Example: PreStr "T=", StrValue "25" and SufStr "°C" give Text "T=25°C".
                this.Text = preStr + strValue + sufStr;
            }
        }

        #endregion
    }
}
