/*
 * Converts values read from the database into a string, decimal or DateTime; null, DBNull and text
 * that does not parse become an empty string, 0 or DateTime.MinValue.
 */
using System;

namespace RENRILIA.Base.Common
{
    /// <summary>
    /// 数据库取值的转换
    /// </summary>
    public static class GHelper
    {
        //null、DBNull 为空串
        public static string GetDBString(object value)
        {
            return value == null || value == DBNull.Value ? "" : value.ToString();
        }

        //null、DBNull、非数字为 0
        public static decimal GetDBDecimal(object value)
        {
            decimal d;
            return decimal.TryParse(GetDBString(value), out d) ? d : 0;
        }

        //null、DBNull、非日期为 DateTime.MinValue
        public static DateTime GetDBDateTime(object value)
        {
            DateTime dt;
            // A DateTime is returned directly instead of going through its text.
            if (value is DateTime) return (DateTime)value;
            return DateTime.TryParse(GetDBString(value), out dt) ? dt : DateTime.MinValue;
        }
    }
}
