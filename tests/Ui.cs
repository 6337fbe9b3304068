/*
 * Test helpers that reset the database, open windows, type into grids and press buttons as a user
 * would, answering any modal dialogs raised along the way. Run is the core: a short timer on the
 * UI thread keeps ticking while a modal loop runs, so it can read and close message boxes or pass
 * other dialogs to a handler, and the collected texts go back to the caller. Query and Exec reach
 * PostgreSQL directly with a fresh connection for each call, so tests can set up and check rows
 * behind the window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Npgsql;
using RENRILIA.OA.WinFreight;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RENRILIA.OA.WinFreight.Tests
{
    /// <summary>
    /// 测试的辅助：像用户一样打开窗体、点击、应答对话框，并直接查看数据库
    /// </summary>
    public static class Ui
    {
        /// <summary>重新载入示例数据并登录（同 Program）</summary>
        public static void SignIn()
        {
            // The truncate and the sample script run as one command string, so every listed table
            // is emptied before the sample rows go back in.
            Exec("TRUNCATE Port, Line, Coagent, Branch, SecuRule, Freight, ExceptionLog; " + File.ReadAllText(Path.Combine(Root, "db", "sample.sql")));
            Program.SignIn();
        }

        /// <summary>
        /// Goes four folders up from the test assembly's folder; with output under
        /// tests/bin/&lt;configuration&gt;/&lt;framework&gt;, that is the folder holding both tests
        /// and db.
        /// </summary>
        public static string Root => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "..", "..", "..", ".."));

        public static T Open<T>() where T : Form, new()
        {
            T form = new T();
            form.Show();
            // Pumps pending messages so the form's load handling runs before the test touches its
            // controls.
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// 执行 action；其间出现的提示框记下文字后按确定，其他模态窗体交给 dialog 处理。返回提示的文字
        /// </summary>
        public static List<string> Run(Action action, Action<Form> dialog = null)
        {
            List<string> messages = new List<string>();
            // Ensures each modal form is handled once, even though the timer keeps ticking while
            // that form is still closing.
            HashSet<Form> seen = new HashSet<Form>();
            // A Windows Forms timer fires on the UI thread, and a modal loop still dispatches its
            // ticks, so this handler runs every 50 ms while action is blocked showing a dialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && seen.Add(f)).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // The text is read from a private field by reflection, so this depends on
                        // the message-box form having a field with that name.
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.Close();
                    }
                    else
                    {
                        // When no handler is given, dialog is null and any other modal form makes
                        // this call throw.
                        dialog(f);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing in finally stops the timer even when action throws, so it cannot
                // answer dialogs raised by a later step.
                timer.Dispose();
            }
            return messages;
        }

        public static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested controls too; [0] throws when no control has that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>Grid 中列出的运价号，按运价号排序</summary>
        public static string[] Listed(UltraGrid grid)
        {
            // Sorting makes the result independent of the order in which the grid shows its rows.
            return grid.Rows.Select(r => (string)r.Cells["FreightID"].Value).OrderBy(id => id).ToArray();
        }

        /// <summary>像用户一样在 Grid 的单元格中输入（下拉列选择该文字）；row 为 -1 时输入在新增行</summary>
        public static void Edit(UltraGrid grid, int row, string key, string text)
        {
            DataGridView view = grid.View;
            // For -1 the new-entry row's index is used, so the typed value starts a new row.
            view.CurrentCell = view.Rows[row < 0 ? view.NewRowIndex : row].Cells[key];
            if (view.CurrentCell is DataGridViewCheckBoxCell)
            {
                // Check-box cells are set directly, because they have no text editor.
                view.CurrentCell.Value = bool.Parse(text);
            }
            else
            {
                view.BeginEdit(false);
                if (view.EditingControl is ComboBox combo) combo.SelectedItem = text;
                else view.EditingControl.Text = text;
                // Marking the cell dirty makes EndEdit commit the typed value and run the grid's
                // value-changed handling.
                view.NotifyCurrentCellDirty(true);
                view.EndEdit();
            }
            Application.DoEvents();
        }

        /// <summary>在下拉框中选择显示为 text 的一行</summary>
        public static void Choose(ComboBox combo, string text)
        {
            // FindStringExact returns -1 when no item matches, which clears the selection.
            combo.SelectedIndex = combo.FindStringExact(text);
        }

        /// <summary>应答文件对话框：输入文件名 path 后按保存或打开</summary>
        public static Action<Form> FileDialog(string path)
        {
            return dialog =>
            {
                // The last control of exactly the ComboBox type is taken as the file-name box;
                // subclassed combo boxes are skipped.
                dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = path;
                dialog.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            };
        }

        public static void Click(Control form, string name)
        {
            ((Button)form.Controls.Find(name, true)[0]).PerformClick();
            Application.DoEvents();
        }

        private static readonly string ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["EAFOA"].ConnectionString;

        public static DataTable Query(string sql)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            {
                DataTable table = new DataTable();
                // The adapter opens and closes the connection itself, so no explicit Open is
                // needed here.
                new NpgsqlDataAdapter(sql, conn).Fill(table);
                return table;
            }
        }

        public static void Exec(string sql)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            {
                conn.Open();
                new NpgsqlCommand(sql, conn).ExecuteNonQuery();
            }
        }
    }
}
