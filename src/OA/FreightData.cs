/*
 * A DataSet with one table, Freight, built column by column with fixed types and led by a bool
 * Checked column used for selection in the client. SaveFreight writes every column except Checked
 * in this order, naming them in its SQL, so these names must match the Freight table in the
 * database.
 */
using System;
using System.Data;

namespace RENRILIA.OA.Common.Data
{
    /// <summary>
    /// 运价数据：Tables[0] 为 Freight，另有不存入数据库的选中列 Checked
    /// </summary>
    public class FreightData : DataSet
    {
        public FreightData()
        {
            DataTable table = Tables.Add("Freight");
            // DefaultValue false gives new rows an unticked box rather than DBNull.
            table.Columns.Add("Checked", typeof(bool)).DefaultValue = false;
            Add(table, typeof(string), "FreightID", "POL", "POD", "MoneyTypeID", "CarrierID", "Creator");
            Add(table, typeof(DateTime), "CreateDate");
            Add(table, typeof(string), "FreightDesc");
            Add(table, typeof(decimal), "Freight20", "Freight40", "FreightHQ", "Freight45");
            Add(table, typeof(string), "AddOnFee");
            Add(table, typeof(DateTime), "ClosingDate");
            Add(table, typeof(string), "ETD", "TransitTime");
            Add(table, typeof(DateTime), "EffDate", "ExpDate");
            Add(table, typeof(string), "UpdateID");
            Add(table, typeof(DateTime), "UpdateDate");
            Add(table, typeof(string), "Memo");
            Add(table, typeof(DateTime), "CheckDate");
            Add(table, typeof(string), "LineID", "BranchID");
        }

        private static void Add(DataTable table, Type type, params string[] names)
        {
            foreach (string name in names)
            {
                table.Columns.Add(name, type);
            }
        }
    }
}
