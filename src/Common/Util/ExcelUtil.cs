using MiniExcelLibs;
using System.Collections.Generic;

namespace CALDARO.Common.Util
{
    public static class ExcelUtil
    {
        /// <summary>
        /// Writes an .xlsx file: a header row, then one row per item and one column per public
        /// property of T. An existing file is replaced.
        /// </summary>
        public static void ExportExcel<T>(string path, List<T> list)
        {
            MiniExcel.SaveAs(path, list, overwriteFile: true);
        }
    }
}
