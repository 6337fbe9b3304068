/*
 * Base forms: frmBase holds an isLoading flag for derived forms, and frmBaseMng's constructor
 * places a Save button and a Close button side by side at the top left.
 */
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace RENRILIA.Base.Base
{
    /// <summary>
    /// 所有窗体的基类
    /// </summary>
    public class frmBase : Form
    {
        //窗体正在加载（绑定控件、设置默认值）时为 true
        protected bool isLoading;
    }

    /// <summary>
    /// 维护窗体的基类：带保存、关闭按钮
    /// </summary>
    public class frmBaseMng : frmBase
    {
        protected UltraButton UBSave;
        protected UltraButton UBClose;

        public frmBaseMng()
        {
            UBSave = new UltraButton { Name = "UBSave", Text = "保存", Location = new System.Drawing.Point(8, 8), Size = new System.Drawing.Size(67, 26) };
            UBClose = new UltraButton { Name = "UBClose", Text = "关闭", Location = new System.Drawing.Point(80, 8), Size = new System.Drawing.Size(67, 26) };
            Controls.Add(UBSave);
            Controls.Add(UBClose);
        }
    }
}
