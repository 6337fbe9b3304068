/*
 * Counts rows for a grid summary: Begin resets the counter, Aggregate runs once per row, and End
 * returns the total.
 */
using Infragistics.Win.UltraWinGrid;

namespace RENRILIA.Base.Base
{
    /// <summary>
    /// 自定义合计：统计含依赖列的列表中的记录条数
    /// </summary>
    public class CustomSummaryCount : ICustomSummaryCalculator
    {
        //依赖列
        private readonly string column;
        private int count;

        public CustomSummaryCount(string column)
        {
            this.column = column;
        }

        public void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows)
        {
            count = 0;
        }

        public void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row)
        {
            // The test is on the row's band, not the cell value, so a row whose cell is empty
            // still counts.
            if (!row.IsGroupByRow && row.Band.Columns.Exists(column))
            {
                count++;
            }
        }

        public object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows)
        {
            return count;
        }
    }
}
