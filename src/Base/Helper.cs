/*
 * Shared client state and helpers: the operator, branch and lookup tables filled at sign-in are
 * read here by the permission query, the layout file name and combo binding. Column layouts
 * round-trip through a tab-separated file per operator, form and grid: DoUGLayoutSave writes it,
 * DoUGLayoutLoad applies it, and DoUGSet lets the user pick visible columns, then saves. Combo
 * binding ends in BindUC.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Npgsql;
using RENRILIA.Base.Common;

namespace RENRILIA.Base.Base
{
    /// <summary>
    /// 公用方法：当前操作员、内存数据、提示、权限、Grid 与下拉框的初始化
    /// </summary>
    public static class Helper
    {
        //当前操作员与分公司（由启动程序设定）
        public static string operatorID = "";
        public static string branchID = "";

        //内存数据：Port、Line、Coagent、Branch
        public static DataSet memoryDB = new DataSet();

        /// <summary>
        /// 提示信息
        /// </summary>
        public static void MsgInformation(string text)
        {
            MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 服务器时间
        /// </summary>
        public static DateTime GetSysTime()
        {
            return WCFLayer.GetSysTime();
        }

        /// <summary>
        /// 当前操作员在该窗体的查询权限规则，没有配置时为空串
        /// </summary>
        public static string GetSecuString(string formName)
        {
            // Filters on operatorID, so it must be set before the call; no matching row makes
            // Scalar give null, and a NULL Condition gives DBNull, both of which become the empty
            // string.
            return GHelper.GetDBString(WCFLayer.Scalar("SELECT Condition FROM SecuRule WHERE OperatorID = @operator AND FormName = @form",
                new NpgsqlParameter("operator", operatorID), new NpgsqlParameter("form", formName)));
        }

        public static bool GetDBBool(object value)
        {
            // null and DBNull give false; other values go through Convert.ToBoolean, so a non-zero
            // number or the text "True" gives true, while text such as "1" throws.
            return value != null && value != DBNull.Value && Convert.ToBoolean(value);
        }

        /// <summary>
        /// 初始化只读列表
        /// </summary>
        public static void InitUltraGrid(UltraGrid grid, string caption)
        {
            InitGrid(grid, caption, false);
        }

        /// <summary>
        /// 初始化可编辑、可新增行的列表
        /// </summary>
        public static void InitUltraGridWithEdit(UltraGrid grid, string caption)
        {
            InitGrid(grid, caption, true);
        }

        /// <summary>
        /// Sets only the caption and the update and add-new switches, turning both on or both off
        /// together.
        /// </summary>
        private static void InitGrid(UltraGrid grid, string caption, bool edit)
        {
            grid.Text = caption;
            grid.DisplayLayout.Override.AllowUpdate = edit ? DefaultableBoolean.True : DefaultableBoolean.False;
            grid.DisplayLayout.Override.AllowAddNew = edit ? AllowAddNew.Yes : AllowAddNew.No;
        }

        //列表布局文件：按操作员、窗体、Grid 保存在用户的应用数据目录下
        private static string LayoutFile(UltraGrid grid)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RENRILIA", "Layout");
            // FindForm needs the grid to already sit on a form; e.g. operator A01, form
            // frmFreightMng and grid ugList give A01_frmFreightMng_ugList.txt.
            return Path.Combine(dir, operatorID + "_" + grid.FindForm().Name + "_" + grid.Name + ".txt");
        }

        /// <summary>
        /// 读取保存的列表布局（列顺序、宽度、隐藏），没有保存过时不变
        /// </summary>
        public static void DoUGLayoutLoad(UltraGrid grid)
        {
            string file = LayoutFile(grid);
            if (!File.Exists(file))
            {
                return;
            }
            ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
            // Each line is key, position, width and hidden flag split by tabs, applied in
            // ascending position; a short line or a non-numeric field throws.
            foreach (string[] f in File.ReadAllLines(file).Select(l => l.Split('\t')).OrderBy(f => int.Parse(f[1])))
            {
                // Saved keys the grid no longer has are skipped, and grid columns absent from the
                // file keep their current settings.
                if (columns.Exists(f[0]))
                {
                    columns[f[0]].Header.VisiblePosition = int.Parse(f[1]);
                    columns[f[0]].Width = int.Parse(f[2]);
                    columns[f[0]].Hidden = bool.Parse(f[3]);
                }
            }
        }

        /// <summary>
        /// 保存列表布局
        /// </summary>
        public static void DoUGLayoutSave(UltraGrid grid)
        {
            string file = LayoutFile(grid);
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // One line per first-band column in the field order the loader reads, e.g. POL, 2, 80
            // and False joined by tabs; bool.Parse accepts the False/True text written here.
            File.WriteAllLines(file, grid.DisplayLayout.Bands[0].Columns.Select(c =>
                string.Join("\t", c.Key, c.Header.VisiblePosition, c.Width, c.Hidden)));
        }

        /// <summary>
        /// 列设置：选择显示哪些列，确定后应用并保存布局
        /// </summary>
        public static void DoUGSet(UltraGrid grid, Hashtable ht)
        {
            // Copied to a list so that checklist item i stays paired with columns[i] when the
            // result is applied.
            List<UltraGridColumn> columns = grid.DisplayLayout.Bands[0].Columns.ToList();
            using (Form dlg = new Form())
            {
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (UltraGridColumn c in columns)
                {
                    list.Items.Add(c.Header.Caption, !c.Hidden);
                }
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
                dlg.Controls.Add(list);
                dlg.Controls.Add(ok);
                dlg.Controls.Add(cancel);
                dlg.Text = "列设置";
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                dlg.StartPosition = FormStartPosition.CenterParent;
                dlg.ClientSize = new System.Drawing.Size(240, 400);
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                for (int i = 0; i < columns.Count; i++)
                {
                    columns[i].Hidden = !list.GetItemChecked(i);
                }
            }
            // Reached only after OK; saves the new visibility together with the current order and
            // widths.
            DoUGLayoutSave(grid);
        }

        public static void DoUGSet2(UltraGrid grid)
        {
            DoUGSet(grid, new Hashtable());
        }

        /// <summary>
        /// 下拉框绑定内存数据表 name：值为 ID，显示 DefCN
        /// </summary>
        public static void BindUCCode(UltraCombo combo, string name)
        {
            // The table must already be in memoryDB with ID and DefCN columns; its rows are listed
            // sorted by DefCN.
            BindUC(combo, new DataView(memoryDB.Tables[name], "", "DefCN", DataViewRowState.CurrentRows), "ID", "DefCN");
        }

        internal static void BindUC(UltraCombo combo, DataView view, string valueMember, string displayMember)
        {
            combo.DisplayMember = displayMember;
            combo.ValueMember = valueMember;
            combo.DataSource = view;
            // Cleared after binding so the combo starts with no row selected.
            combo.Value = null;
        }
    }
}
