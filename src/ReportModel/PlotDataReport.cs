/*
 * One plot sample per row; MiniExcel heads each string column with its ExcelColumnName, so Time
 * goes under "Time (s)".
 */
using MiniExcelLibs.Attributes;

namespace CALDARO.FENMERO.ReportModel
{
    public class PlotDataReport
    {
        [ExcelColumnName("Time (s)")]
        public string Time { get; set; }
        [ExcelColumnName("Leak Rate")]
        public string LeakRate { get; set; }
        [ExcelColumnName("Vacuum Degree")]
        public string VacuumDegree { get; set; }
    }
}
