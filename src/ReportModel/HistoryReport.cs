/*
 * One row of a history export: MiniExcel writes each property as a column under the header named
 * in its ExcelColumnName attribute. Every field is a string, so values reach the sheet as already
 * formatted text.
 */
using MiniExcelLibs.Attributes;

namespace CALDARO.FENMERO.ReportModel
{
    public class HistoryReport
    {
        [ExcelColumnName("Code")]
        public string Code { get; set; }
        [ExcelColumnName("Leak Rate")]
        public string LeakRate { get; set; }
        [ExcelColumnName("Qualified Leak Rate")]
        public string OkLeakRate { get; set; }
        [ExcelColumnName("Result")]
        public string Result { get; set; }
        [ExcelColumnName("Leak Check Pressure")]
        public string LeakCheckPressure { get; set; }
        [ExcelColumnName("Device Name")]
        public string DeviceName { get; set; }
        [ExcelColumnName("Time")]
        public string Time { get; set; }
    }
}
