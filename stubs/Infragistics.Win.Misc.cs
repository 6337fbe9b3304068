// 替代实现：Infragistics.Win.Misc 的按钮、标签与分组框，基于 WinForms 的 Button、Label、GroupBox。
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxViewStyle { Default, Office2007 }

    public class UltraButton : Button
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance; }
            set { appearance = value; value?.ApplyTo(this); }
        }

        /// <summary>
        /// ButtonStyle is only stored and never changes the drawn button, unlike Infragistics.
        /// </summary>
        public UIElementButtonStyle ButtonStyle { get; set; }
    }

    public class UltraLabel : Label
    {
        private Appearance appearance;

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                appearance = value;
                value?.ApplyTo(this);
                if (value?.TextHAlignAsString == "Right") TextAlign = ContentAlignment.MiddleRight;
                else if (value?.TextVAlignAsString == "Middle") TextAlign = ContentAlignment.MiddleLeft;
            }
        }
    }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public GroupBoxViewStyle ViewStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
