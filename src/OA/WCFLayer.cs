/*
 * Freight data access on top of the base WCFLayer: the queries fill a new FreightData, and
 * SaveFreight writes a FreightData's pending row changes in one transaction. A failed save is
 * logged with the operator ID and returned as false instead of thrown.
 */
using System;
using System.Data;
using System.Linq;
using Npgsql;
using RENRILIA.OA.Common.Data;

namespace RENRILIA.OA.Base
{
    /// <summary>
    /// 运价的数据层
    /// </summary>
    public static class WCFLayer
    {
        private const string FreightSelect = "SELECT * FROM Freight f ";

        /// <summary>
        /// 按条件查询运价，where 为完整的 Where 子句
        /// </summary>
        public static FreightData GetFreightByCondition(string where)
        {
            FreightData data = new FreightData();
            // where is appended as raw SQL; an empty string returns every freight row.
            RENRILIA.Base.Base.WCFLayer.Fill(data.Tables[0], FreightSelect + where);
            return data;
        }

        public static FreightData GetFreightByFreightID(string id)
        {
            FreightData data = new FreightData();
            RENRILIA.Base.Base.WCFLayer.Fill(data.Tables[0], FreightSelect + "WHERE FreightID = @id", new NpgsqlParameter("id", id));
            return data;
        }

        /// <summary>
        /// 在一个事务中保存运价：新增行（运价号为空时由分公司与序号生成）、修改行、删除行
        /// </summary>
        public static bool SaveFreight(FreightData data, string branchID)
        {
            DataTable table = data.Tables[0];
            string[] columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(c => c != "Checked").ToArray();
            try
            {
                using (NpgsqlConnection conn = RENRILIA.Base.Base.WCFLayer.Open())
                using (NpgsqlTransaction tran = conn.BeginTransaction())
                {
                    foreach (DataRow row in table.Rows)
                    {
                        // A deleted row's current values can no longer be read, so the key comes
                        // from its Original version.
                        if (row.RowState == DataRowState.Deleted)
                        {
                            RENRILIA.Base.Base.WCFLayer.Execute(tran, "DELETE FROM Freight WHERE FreightID = @key",
                                new NpgsqlParameter("key", row["FreightID", DataRowVersion.Original]));
                            continue;
                        }
                        if (row.RowState != DataRowState.Added && row.RowState != DataRowState.Modified)
                        {
                            continue;
                        }
                        // One parameter per column in columns order, named after the column, so
                        // Array.IndexOf on columns finds a column's parameter.
                        NpgsqlParameter[] values = columns.Select(c => new NpgsqlParameter(c, row[c])).ToArray();
                        if (row.RowState == DataRowState.Added)
                        {
                            if (RENRILIA.Base.Common.GHelper.GetDBString(row["FreightID"]) == "")
                            {
                                // A new row without FreightID gets the branch ID plus the next
                                // FreightSeq value padded to 8 digits, e.g. SH and 42 give
                                // SH00000042; only the parameter changes, and the DataRow keeps
                                // its empty value.
                                values[Array.IndexOf(columns, "FreightID")].Value = branchID + Convert.ToInt64(RENRILIA.Base.Base.WCFLayer.Scalar("SELECT nextval('FreightSeq')")).ToString("D8");
                            }
                            if (row["BranchID"] == DBNull.Value)
                            {
                                values[Array.IndexOf(columns, "BranchID")].Value = branchID;
                            }
                            RENRILIA.Base.Base.WCFLayer.Execute(tran, "INSERT INTO Freight (" + string.Join(", ", columns) + ") VALUES (@" + string.Join(", @", columns) + ")", values);
                        }
                        else
                        {
                            // Writes every column and finds the row by its original FreightID, so
                            // an edited key still updates the old record.
                            RENRILIA.Base.Base.WCFLayer.Execute(tran, "UPDATE Freight SET " + string.Join(", ", columns.Select(c => c + " = @" + c)) + " WHERE FreightID = @key",
                                values.Concat(new[] { new NpgsqlParameter("key", row["FreightID", DataRowVersion.Original]) }).ToArray());
                        }
                    }
                    // Reached only when every row succeeded; an exception skips Commit, and
                    // disposing the uncommitted transaction rolls it back.
                    tran.Commit();
                }
                // AcceptChanges is not called here, so the rows keep their Added, Modified and
                // Deleted states after a save.
                return true;
            }
            catch (Exception e)
            {
                RENRILIA.Base.Base.WCFLayer.ReportException("Operator:" + RENRILIA.Base.Base.Helper.operatorID + e);
                return false;
            }
        }

        public static void DeleteFreight(string id)
        {
            RENRILIA.Base.Base.WCFLayer.Execute(null, "DELETE FROM Freight WHERE FreightID = @id", new NpgsqlParameter("id", id));
        }
    }
}
