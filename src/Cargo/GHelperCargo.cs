/*
 * Passes straight through to GHelper, so cargo code gets the same null, DBNull and parse-failure
 * handling.
 */
using System;
using RENRILIA.Base.Common;

namespace RENRILIA.Cargo.Common
{
    /// <summary>
    /// 货运模块的取值转换，同 GHelper
    /// </summary>
    public static class GHelperCargo
    {
        public static string GetDBString(object value)
        {
            return GHelper.GetDBString(value);
        }

        public static DateTime GetDBDateTime(object value)
        {
            return GHelper.GetDBDateTime(value);
        }
    }
}
