/*
 * Binds combos to lookup tables loaded into Helper.memoryDB at sign-in, each through Helper.BindUC
 * with its own columns and sort order.
 */
using System.Data;
using Infragistics.Win.UltraWinGrid;
using RENRILIA.Base.Base;

namespace RENRILIA.Cargo.Base
{
    /// <summary>
    /// 港口、承运人、分公司下拉框的绑定（数据取自内存数据）
    /// </summary>
    public static class BHelper
    {
        public static void BindUCPort(UltraCombo combo)
        {
            Helper.BindUC(combo, new DataView(Helper.memoryDB.Tables["Port"], "", "PortName", DataViewRowState.CurrentRows), "PortID", "PortName");
        }

        //flag 为 Coagent 表中的标志列，只列出该列为 1 的
        public static void BindUCCoagent(UltraCombo combo, string flag)
        {
            // flag goes into the row filter as text, e.g. X gives ISNULL(X,0) = 1, so rows with a
            // null flag count as 0 and are left out.
            Helper.BindUC(combo, new DataView(Helper.memoryDB.Tables["Coagent"], "ISNULL(" + flag + ",0) = 1", "CoagentShort", DataViewRowState.CurrentRows), "CoagentID", "CoagentShort");
        }

        public static void BindUCBranch(UltraCombo combo)
        {
            Helper.BindUC(combo, new DataView(Helper.memoryDB.Tables["Branch"], "", "BranchID", DataViewRowState.CurrentRows), "BranchID", "BranchShort");
        }
    }
}
