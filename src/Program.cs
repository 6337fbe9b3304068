/*
 * Starts the client: SignIn fills Helper's operator, branch and lookup tables, and then the form
 * named by the first argument, or frmFreightMng, is created by reflection and run.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using RENRILIA.Base.Base;

namespace RENRILIA.OA.WinFreight
{
    public static class Program
    {
        /// <summary>
        /// 启动：登录后打开 args[0] 指定的窗体，缺省为运价维护
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            SignIn();
            Application.Run(CreateForm(args.Length > 0 ? args[0] : "frmFreightMng"));
        }

        /// <summary>
        /// 登录：操作员与分公司取自 App.config（产品的登录不在本模块中），并调入内存数据
        /// </summary>
        public static void SignIn()
        {
            Helper.operatorID = ConfigurationManager.AppSettings["OperatorID"];
            Helper.branchID = ConfigurationManager.AppSettings["BranchID"];
            Helper.memoryDB = new DataSet();
            foreach (string name in new[] { "Port", "Line", "Coagent", "Branch" })
            {
                DataTable table = WCFLayer.Query("SELECT * FROM " + name);
                // Named after the source table so BindUCCode and BHelper can find it in memoryDB.
                table.TableName = name;
                Helper.memoryDB.Tables.Add(table);
            }
        }

        public static Form CreateForm(string name)
        {
            // Resolves the name in this namespace, e.g. frmFreightMng becomes
            // RENRILIA.OA.WinFreight.frmFreightMng. An unknown name throws, and the form needs a
            // public parameterless constructor.
            return (Form)Activator.CreateInstance(Type.GetType(typeof(Program).Namespace + "." + name, true));
        }
    }
}
