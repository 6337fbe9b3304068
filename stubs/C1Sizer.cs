// 替代实现：ComponentOne 的 C1.Win.C1Sizer.C1SizerLight。
// SetAutoResize(form, true) 之后，窗体改变大小时其中的控件按比例缩放。
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Sizer
{
    public class C1SizerLight : Component, ISupportInitialize
    {
        private readonly Dictionary<Control, Rectangle> original = new Dictionary<Control, Rectangle>();
        private Size originalClient;

        public C1SizerLight(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// ResizeFonts is stored but never read, so fonts keep their size, unlike C1SizerLight,
        /// which scales them when it is true.
        /// </summary>
        public bool ResizeFonts { get; set; }

        public void SetAutoResize(Form form, bool autoResize)
        {
            if (!autoResize) return;
            form.Load += (s, e) =>
            {
                originalClient = form.ClientSize;
                Remember(form);
            };
            form.Resize += (s, e) =>
            {
                if (originalClient.Width == 0 || originalClient.Height == 0) return;
                float sx = (float)form.ClientSize.Width / originalClient.Width;
                float sy = (float)form.ClientSize.Height / originalClient.Height;
                foreach (KeyValuePair<Control, Rectangle> pair in original)
                {
                    Rectangle r = pair.Value;
                    pair.Key.Bounds = Rectangle.FromLTRB((int)(r.Left * sx), (int)(r.Top * sy), (int)(r.Right * sx), (int)(r.Bottom * sy));
                }
            };
        }

        private void Remember(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                original[child] = child.Bounds;
                if (child is GroupBox || child is Panel) Remember(child);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
