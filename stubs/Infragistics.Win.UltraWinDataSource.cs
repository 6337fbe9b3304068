// 替代实现：Infragistics.Win.UltraWinDataSource，只保存设计器写入的列定义。
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataColumn
    {
        public UltraDataColumn(string key)
        {
            Key = key;
        }

        public string Key { get; }
    }

    public class UltraDataColumnsCollection : List<UltraDataColumn>
    {
        public void AddRange(object[] columns)
        {
            foreach (object column in columns) Add((UltraDataColumn)column);
        }
    }

    public class UltraDataBand
    {
        public UltraDataColumnsCollection Columns { get; } = new UltraDataColumnsCollection();
    }

    /// <summary>
    /// Holds column definitions only and supplies no rows or binding, unlike Infragistics'
    /// UltraDataSource.
    /// </summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        public UltraDataSource(IContainer container)
        {
            container.Add(this);
        }

        public UltraDataBand Band { get; } = new UltraDataBand();

        public void BeginInit() { }
        public void EndInit() { }
    }
}
