// 替代实现：Infragistics.Win（Infragistics NetAdvantage 控件库的公共部分）。
// 本仓库得不到该商业库，这里只写窗体调用到的成员，基于 Mono 下可用的 WinForms 控件。
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum Alpha { Default, UseAlphaLevel, Transparent, Opaque }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementButtonStyle { Default, FlatBorderless, WindowsVistaButton, Office2007RibbonButton }
    public enum EmbeddableElementDisplayStyle { Default, Flat, ListItem, Office2007 }

    /// <summary>外观：颜色、图片与文字对齐</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public object Image { get; set; }
        public Alpha ImageAlpha { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public FontData FontData { get; } = new FontData();

        /// <summary>把颜色与图片用到 WinForms 控件上</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            // Only BackColor, ForeColor and a button's Image reach the control in this stub, with
            // the image fixed at MiddleLeft; FontData, ImageAlpha and the alignment settings are
            // ignored, whereas Infragistics controls draw with an appearance's font, transparency
            // and alignment.
            if (!BackColor.IsEmpty) control.BackColor = BackColor;
            if (!ForeColor.IsEmpty) control.ForeColor = ForeColor;
            if (control is System.Windows.Forms.ButtonBase button && Image is Image image)
            {
                button.Image = image;
                button.ImageAlign = ContentAlignment.MiddleLeft;
            }
        }
    }

    public class FontData
    {
        public string Name { get; set; }
    }

    /// <summary>下拉值列表的一项：存储值与显示文字</summary>
    public class ValueListItem
    {
        public ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; }
        public string DisplayText { get; }

        public override string ToString()
        {
            return DisplayText;
        }
    }

    public class ValueListItemsCollection : List<ValueListItem>
    {
        public ValueListItem Add(object dataValue, string displayText)
        {
            ValueListItem item = new ValueListItem(dataValue, displayText);
            Add(item);
            return item;
        }
    }

    public class ValueList
    {
        public ValueList(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public ValueListItemsCollection ValueListItems { get; } = new ValueListItemsCollection();
    }

    public class ValueListsCollection
    {
        private readonly Dictionary<string, ValueList> lists = new Dictionary<string, ValueList>();

        public ValueList Add(string key)
        {
            ValueList list = new ValueList(key);
            lists[key] = list;
            return list;
        }

        public ValueList this[string key] => lists[key];
    }
}
