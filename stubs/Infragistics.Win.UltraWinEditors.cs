// 替代实现：Infragistics.Win.UltraWinEditors 的文本编辑框（带右侧按钮）与日期编辑框。
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class EditorButton
    {
        public string Text { get; set; }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button)
        {
            Button = button;
        }

        public EditorButton Button { get; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    /// <summary>文本框，ButtonsRight 中的每个按钮显示在右侧，点击时引发 EditorButtonClick</summary>
    public class UltraTextEditor : UserControl, ISupportInitialize
    {
        private readonly TextBox box = new TextBox();

        public UltraTextEditor()
        {
            box.Dock = DockStyle.Fill;
            Controls.Add(box);
            ButtonsRight = new EditorButtonsCollection(this);
        }

        public event EditorButtonEventHandler EditorButtonClick;

        /// <summary>
        /// Appearance and DisplayStyle are only stored here and change nothing on screen, unlike
        /// Infragistics, where they style the editor.
        /// </summary>
        public Appearance Appearance { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public EditorButtonsCollection ButtonsRight { get; }

        [Browsable(true)]
        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        internal void AddButton(EditorButton editorButton)
        {
            Button button = new Button { Text = editorButton.Text, Dock = DockStyle.Right, Width = 50 };
            button.Click += (s, e) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(editorButton));
            Controls.Add(button);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EditorButtonsCollection
    {
        private readonly UltraTextEditor editor;

        internal EditorButtonsCollection(UltraTextEditor editor)
        {
            this.editor = editor;
        }

        public void Add(EditorButton button)
        {
            editor.AddButton(button);
        }
    }

    /// <summary>日期编辑框：未勾选时 Value 为 null（日历停在今天），勾选后为所选日期</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        public UltraDateTimeEditor()
        {
            ShowCheckBox = true;
            Format = DateTimePickerFormat.Short;
        }

        /// <summary>
        /// As on the text editor, these two are stored but never applied.
        /// </summary>
        public Appearance Appearance { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public DateTime DateTime
        {
            get { return base.Value; }
            set { base.Value = value; }
        }

        public new object Value
        {
            get { return Checked ? (object)base.Value.Date : null; }
            set
            {
                base.Value = value == null ? System.DateTime.Today : (DateTime)value;
                Checked = value != null;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
