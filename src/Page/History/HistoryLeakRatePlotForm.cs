/*
 * Plots a recorded leak-rate series and a leak-check-port pressure series against time, on two
 * decade-scaled y axes that share one x axis, and exports the same samples to Excel. The
 * constructor stores the PlotData and sizes the y arrays. When the plot control loads, InitPlot
 * maps every raw value into axis units through the two tick functions, adds both signals and the
 * shaded x ranges, and records the opening x window. Mouse moves snap the pointer to the nearest
 * sample time and label any curve within 15 pixels, and double-click restores the recorded window.
 * The checkboxes lock the y axes or hide the spans, and export builds rows with GetReport and
 * writes them on a background task behind a waiting dialog.
 */
using ComponentFactory.Krypton.Toolkit;
using CALDARO.Common.Extention;
using CALDARO.Common.Util;
using CALDARO.FENMERO.TipFrm;
using ScottPlot.Plottable;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CALDARO.FENMERO.Page.History
{
    public partial class HistoryLeakRatePlotForm : KryptonForm
    {
        /// <summary>
        /// 漏率曲线数据
        /// </summary>
        PlotData _plotData;

        /// <summary>
        /// 漏率y轴值记录数组
        /// </summary>
        double[] _leakRatePlotData;

        /// <summary>
        /// 反漏孔真空度y轴值记录数组
        /// </summary>
        double[] _vacuumDegreePlotData;

        /// <summary>
        /// 漏率曲线
        /// </summary>
        SignalPlot _leakRatePlot;

        /// <summary>
        /// 反漏孔真空度曲线
        /// </summary>
        SignalPlot _vacuumDegreePlot;

        /// <summary>
        /// 漏率y轴刻度间距
        /// </summary>
        int _leakRateTickSpace = 2;

        /// <summary>
        /// 真空度y轴刻度间距
        /// </summary>
        int _vaccumDegreeTickSpace = 2;

        /// <summary>
        /// x轴中创建Plot时最小x轴值
        /// </summary>
        double _xRenderStartIndex;
        /// <summary>
        /// x轴中创建Plot时最大x轴值
        /// </summary>
        double _xRenderEndIndex;

        /// <summary>
        /// y1轴刻度
        /// </summary>
        readonly string[] _leakRateTicksPositionLabel = new string[] { "1E-13", "1E-12", "1E-11", "1E-10", "1E-09", "1E-08", "1E-07", "1E-06", "1E-05", "1E-04", "1E-03", "1E-02", "1E-01" };

        /// <summary>
        /// y2轴刻度
        /// </summary>
        readonly string[] _vacuumDegreeTicksPositionLabel = new string[] { "1E-03", "1E-02", "1E-01", "1E+00", "1E+01", "1E+02", "1E+03", "1E+04", "1E+05", "1E+06" };

        /// <summary>
        /// 漏率曲线中y轴左侧刻度坐标值计算
        /// </summary>
        /// <param name="leakRate">漏率</param>
        /// <returns>漏率y轴值</returns>
        private double GetLeakRateTick(double leakRate)
        {
            // Converting to decimal makes each multiply-by-ten step exact decimal arithmetic, so a
            // power of ten such as 1E-09 reaches exactly 1 and lands on its own tick. The
            // conversion throws OverflowException for NaN, infinity or values outside the decimal
            // range, and leakRate is expected to be positive.
            decimal tempLeakRate = (decimal)leakRate;
            var decades = 0;
            // Counts how many times the value must be multiplied by ten to reach at least 1. The
            // count is the negative exponent, and the scaled value is left as the mantissa. A
            // value already at or above 1 keeps decades at 0 and plots above the top "1E-01" tick
            // at 24.
            while (tempLeakRate < 1)
            {
                decades++;
                tempLeakRate *= 10;
            }
            // Each decade spans _leakRateTickSpace units, and label k sits at k * spacing, with
            // 1E-13 at 0. The mantissa 1..10 is placed linearly inside its decade. For example,
            // 3.5E-9 gives decades = 9 and mantissa 3.5, so (13 - 9) * 2 + 2.5 / 10 * 2 = 8.5, just
            // above the "1E-09" tick at 8.
            return (double)((13 - decades) * _leakRateTickSpace + ((tempLeakRate - 1) / 10 * _leakRateTickSpace));
        }

        /// <summary>
        /// 漏率曲线中y轴右侧刻度坐标值计算
        /// </summary>
        /// <param name="leakCheckPortPressure">反漏孔真空度</param>
        /// <returns>真空度y轴值</returns>
        private double GetLeakCheckPortPressureTick(double leakCheckPortPressure)
        {
            // Pressure must be greater than zero. Values above 10 are divided down and values up
            // to 10 are multiplied up, so decades ends up negative for high pressures.
            decimal tempVacuumDegree = (decimal)leakCheckPortPressure;
            var decades = 0;

            // Values from 1 to 10 inclusive take neither loop, keep decades at 0 and fall between
            // positions 6 and 8.
            if (tempVacuumDegree > 10)
            {
                while (tempVacuumDegree > 10)
                {
                    decades--;
                    tempVacuumDegree /= 10;
                }
            }
            else
            {
                while (tempVacuumDegree < 1)
                {
                    decades++;
                    tempVacuumDegree *= 10;
                }
            }
            // Same layout as the leak-rate axis, with "1E-03" at 0. For example, 250 gives
            // decades = -2 and mantissa 2.5, so (3 + 2) * 2 + 0.3 = 10.3, just above the
            // "1E+02" tick at 10.
            return (double)((3 - decades) * _vaccumDegreeTickSpace + ((tempVacuumDegree - 1) / 10 * _vaccumDegreeTickSpace));
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="plotData">绘图所需数据</param>
        public HistoryLeakRatePlotForm(PlotData plotData)
        {
            InitializeComponent();

            _plotData = plotData;

            // InitPlot fills both arrays in one loop bounded by LeakRateDatas.Count, so the two
            // lists are expected to have the same length.
            _leakRatePlotData = new double[plotData.LeakRateDatas.Count];
            _vacuumDegreePlotData = new double[plotData.VacuumDegreeDatas.Count];
        }

        /// <summary>
        /// 绘制初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formsPlot1_Load(object sender, EventArgs e)
        {
            // Runs on the plot control's Load event, after the constructor has stored the data
            // that InitPlot reads.
            InitPlot();
        }

        /// <summary>
        /// 初始化绘图
        /// </summary>
        private void InitPlot()
        {
            // Turns off the built-in double-click benchmark overlay, because double-click is used
            // here to reset the view.
            formsPlot1.Configuration.DoubleClickBenchmark = false;
            formsPlot1.Plot.Title(Properties.Resources.plotTitle);

            //刻度坐标
            formsPlot1.Plot.XAxis.AxisLabel.Label = Properties.Resources.xTitle;

            formsPlot1.Plot.YAxis.AxisLabel.Label = Properties.Resources.y1Title;
            formsPlot1.Plot.YAxis.Color(System.Drawing.Color.Magenta);
            formsPlot1.Plot.YAxis.Layout(10);
            // Consecutive(13, 2) yields positions 0, 2, ... 24, one per label, which is the same
            // spacing GetLeakRateTick assumes with "1E-13" at 0.
            formsPlot1.Plot.YAxis.ManualTickPositions(ScottPlot.DataGen.Consecutive(_leakRateTicksPositionLabel.Length, _leakRateTickSpace), _leakRateTicksPositionLabel);

            formsPlot1.Plot.YAxis2.AxisLabel.Label = Properties.Resources.y2Title;
            formsPlot1.Plot.YAxis2.Layout(10);
            formsPlot1.Plot.YAxis2.Color(System.Drawing.Color.Navy);
            formsPlot1.Plot.YAxis2.Ticks(true);
            // Ten labels at spacing 2 give positions 0 to 18, matching
            // GetLeakCheckPortPressureTick with "1E-03" at 0.
            formsPlot1.Plot.YAxis2.ManualTickPositions(ScottPlot.DataGen.Consecutive(_vacuumDegreeTicksPositionLabel.Length, _vaccumDegreeTickSpace), _vacuumDegreeTicksPositionLabel);

            //限制x轴最小值为0
            formsPlot1.Plot.XAxis.SetBoundary(0, double.PositiveInfinity);
            formsPlot1.Plot.XAxis.Dims.SetAxis(min: 0);

            //显示图例
            formsPlot1.Plot.Legend();

            //设置坐标轴限制
            formsPlot1.Plot.SetAxisLimits(0, 80, -1, 24, yAxisIndex: 0);
            // The y ranges -1..24 and -1..20 show every tick with a small margin. The x range is
            // replaced further down by the render window.
            formsPlot1.Plot.SetAxisLimits(0, 80, -1, 20, yAxisIndex: 1);

            //锁定左右Y轴
            SetLocks();

            //计算曲线Y轴值
            for (int i = 0; i < _plotData.LeakRateDatas.Count; i++)
            {
                // The same index i reads both lists. This is why the lists must match in length.
                _leakRatePlotData[i] = GetLeakRateTick(_plotData.LeakRateDatas[i]);
                _vacuumDegreePlotData[i] = GetLeakCheckPortPressureTick(_plotData.VacuumDegreeDatas[i]);
            }

            //添加曲线
            _leakRatePlot = formsPlot1.Plot.AddSignal(_leakRatePlotData);
            _leakRatePlot.YAxisIndex = 0;
            _leakRatePlot.XAxisIndex = 0;
            _leakRatePlot.LineWidth = 1;
            _leakRatePlot.Color = System.Drawing.Color.Magenta;
            // With OffsetX and SamplePeriod both set to the interval, sample i is drawn at x = (i
            // + 1) * interval. For interval 2, five samples sit at 2, 4, 6, 8 and 10. The mouse
            // lookup and the report times both rely on this layout.
            _leakRatePlot.OffsetX = _plotData.IntervalLeakCheck;
            _leakRatePlot.SamplePeriod = _plotData.IntervalLeakCheck;

            _vacuumDegreePlot = formsPlot1.Plot.AddSignal(_vacuumDegreePlotData);
            _vacuumDegreePlot.YAxisIndex = 1;
            _vacuumDegreePlot.XAxisIndex = 0;
            _vacuumDegreePlot.LineWidth = 1;
            _vacuumDegreePlot.Color = System.Drawing.Color.Navy;
            _vacuumDegreePlot.OffsetX = _plotData.IntervalLeakCheck;
            _vacuumDegreePlot.SamplePeriod = _plotData.IntervalLeakCheck;

            //设置曲线渲染区域，默认渲染80个数据
            int renderCount = 80;
            // The view shows the last 80 x units. For example, 100 samples at interval 1 open on
            // 20..100, ending on the last sample. Shorter records open on 0..80.
            if (_plotData.LeakRateDatas.Count * _plotData.IntervalLeakCheck > renderCount)
            {
                formsPlot1.Plot.SetAxisLimits(_plotData.LeakRateDatas.Count * _plotData.IntervalLeakCheck - renderCount, _plotData.LeakRateDatas.Count * _plotData.IntervalLeakCheck, -1, 24, yAxisIndex: 0);
                formsPlot1.Plot.SetAxisLimits(_plotData.LeakRateDatas.Count * _plotData.IntervalLeakCheck - renderCount, _plotData.LeakRateDatas.Count * _plotData.IntervalLeakCheck, -1, 20, yAxisIndex: 1);
                // Kept in fields so formsPlot1_DoubleClick can return to exactly this window.
                _xRenderStartIndex = _plotData.LeakRateDatas.Count * _plotData.IntervalLeakCheck - renderCount;
                _xRenderEndIndex = _plotData.LeakRateDatas.Count * _plotData.IntervalLeakCheck;
            }
            else
            {
                formsPlot1.Plot.SetAxisLimits(0, renderCount, -1, 24, yAxisIndex: 0);
                formsPlot1.Plot.SetAxisLimits(0, renderCount, -1, 20, yAxisIndex: 1);
                _xRenderStartIndex = 0;
                _xRenderEndIndex = renderCount;
            }

            //绘制提示框范围
            foreach (var item in _plotData.HSpanAreas)
            {
                // Each span covers the x range X1..X2 across the full height. Spans start visible,
                // which matches the warning checkbox being checked by default.
                HSpan hSpan = formsPlot1.Plot.AddHorizontalSpan(item.X1, item.X2);
                hSpan.BorderLineStyle = ScottPlot.LineStyle.None;
                // Spans tagged WarningColor are drawn in a translucent red, and every other tag in
                // a translucent grey.
                hSpan.Color = item.Tag == ColorTag.WarningColor ? System.Drawing.Color.FromArgb(127, 0xf0, 0x80, 0x80) : System.Drawing.Color.FromArgb(127, 0xc7, 0xc7, 0xbb);
                // Kept so warningAreaCBox_CheckedChanged can show or hide every span later.
                _spanList.Add(hSpan);
            }

            //刷新，重绘
            formsPlot1.Refresh();
        }

        /// <summary>
        /// 锁定左右Y轴
        /// </summary>
        private void SetLocks()
        {
            // A checked box leaves its axis free to pan and zoom, and an unchecked box freezes it.
            // Both boxes start checked, so both axes begin unlocked.
            formsPlot1.Plot.YAxis.LockLimits(!leakRateCBox.Checked);
            formsPlot1.Plot.YAxis2.LockLimits(!vacuumDegreeCBox.Checked);
        }

        /// <summary>
        /// 漏率Y轴锁定切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void leakRateCBox_CheckedChanged(object sender, EventArgs e)
        {
            SetLocks();
        }

        /// <summary>
        /// 反漏孔真空度Y轴锁定切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void vacuumDegreeCBox_CheckedChanged(object sender, EventArgs e)
        {
            SetLocks();
        }

        /// <summary>
        /// 恢复初始显示范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formsPlot1_DoubleClick(object sender, EventArgs e)
        {
            // Restores the x window chosen in InitPlot together with the same fixed y ranges.
            formsPlot1.Plot.SetAxisLimits(_xRenderStartIndex, _xRenderEndIndex, -1, 24, yAxisIndex: 0);
            formsPlot1.Plot.SetAxisLimits(_xRenderStartIndex, _xRenderEndIndex, -1, 20, yAxisIndex: 1);
        }

        /// <summary>
        /// 当前x轴坐标的附近正确x轴值
        /// </summary>
        /// <param name="xCoordinate">x轴坐标</param>
        /// <returns>最近x轴值</returns>
        private double GetNearTickValue(double xCoordinate)
        {
            //转换单位
            int extendedXCoordinate = (int)(Math.Round(xCoordinate, 1) * 10);
            // Coordinates are compared in tenths, so the interval is assumed to be a multiple of
            // 0.1 and at least 0.1. A smaller interval truncates extendedInterval to 0, and the
            // modulo would divide by zero.
            int extendedInterval = (int)(_plotData.IntervalLeakCheck * 10);

            //正好是刻度就返回
            if (extendedXCoordinate % extendedInterval == 0)
            {
                // Divides by 10.0 to turn tenths back into axis units.
                return extendedXCoordinate / 10.0;
            }

            var index = 0;
            // Searches outward from the pointer, checking the lower neighbour before the upper
            // one, so a tie snaps down. For interval 2 (20 tenths), x = 4.7 gives 47 and returns
            // 4.0 at i = 7. For x = 5.0, 50 returns 4.0 at i = 10, before 60 is tried.
            for (int i = 1; i <= extendedInterval; i++)
            {
                //获取判断正负
                index = (extendedXCoordinate - i);
                if (index % extendedInterval == 0)
                {
                    return index / 10.0;
                }
                index = (extendedXCoordinate + i);
                if (index % extendedInterval == 0)
                {
                    return index / 10.0;
                }
            }

            return index / 10.0;
        }

        /// <summary>
        /// 鼠标移动事件，提示框显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formsPlot1_MouseMove(object sender, MouseEventArgs e)
        {
            // Hidden first, so the label disappears whenever the pointer is not near a curve.
            pointTipsLabel.Visible = false;

            Point mouseLocation = e.Location;
            //转换为x轴值
            double xValue = formsPlot1.Plot.GetCoordinateX(mouseLocation.X);
            //获取最近的确切x值
            double nearXValue = GetNearTickValue(xValue);

            //负值返回
            if (nearXValue < 0)
            {
                return;
            }

            // Times past the last sample, at Count * interval, show nothing.
            if (nearXValue <= _plotData.LeakRateDatas.Count * _plotData.IntervalLeakCheck)
            {
                // This inverts x = (i + 1) * interval. For interval 2, nearXValue 6 gives 60 / 20
                // - 1 = 2, the third sample. At x = 0 the index is -1, which is rejected below.
                int index = (int)(nearXValue * 10) / (int)(_plotData.IntervalLeakCheck * 10) - 1;
                if (index >= _plotData.LeakRateDatas.Count || index < 0)
                {
                    return;
                }

                // Recomputes the axis value from the raw sample and converts it to a pixel row on
                // the matching y axis, so it can be compared with the mouse row.
                int leakPosY = (int)(formsPlot1.Plot.GetPixelY(GetLeakRateTick(_plotData.LeakRateDatas[index]), yAxisIndex: 0));
                int vacuumPosY = (int)(formsPlot1.Plot.GetPixelY(GetLeakCheckPortPressureTick(_plotData.VacuumDegreeDatas[index]), yAxisIndex: 1));
                // The case where both curves are near is tested first, so when both curves are
                // within 15 pixels one combined label is shown instead of only the leak-rate text.
                if (Math.Abs(mouseLocation.Y - leakPosY) < 15 && Math.Abs(mouseLocation.Y - vacuumPosY) < 15)
                {
                    // The resource text uses '#' as its line separator, and it is replaced by
                    // newlines here.
                    pointTipsLabel.Text = string.Format(Properties.Resources.plotFocusText1, _plotData.LeakRateDatas[index], _plotData.VacuumDegreeDatas[index], nearXValue).Replace('#', '\n');
                    // Moves the label down by its own height and 8 pixels right, so it does not
                    // sit under the pointer.
                    mouseLocation.Y += pointTipsLabel.Height;
                    mouseLocation.X += 8;
                    pointTipsLabel.Location = mouseLocation;
                    pointTipsLabel.Visible = true;
                }
                else if (Math.Abs(mouseLocation.Y - leakPosY) < 15)
                {
                    pointTipsLabel.Text = string.Format(Properties.Resources.plotFocusText2, _plotData.LeakRateDatas[index], nearXValue).Replace('#', '\n');
                    mouseLocation.Y += pointTipsLabel.Height;
                    mouseLocation.X += 8;
                    pointTipsLabel.Location = mouseLocation;
                    pointTipsLabel.Visible = true;
                }
                else if (Math.Abs(mouseLocation.Y - vacuumPosY) < 15)
                {
                    pointTipsLabel.Text = string.Format(Properties.Resources.plotFocusText3, _plotData.VacuumDegreeDatas[index], nearXValue).Replace('#', '\n');
                    mouseLocation.Y += pointTipsLabel.Height;
                    mouseLocation.X += 8;
                    pointTipsLabel.Location = mouseLocation;
                    pointTipsLabel.Visible = true;
                }
            }
        }
        #region 警示告警启停按钮

        /// <summary>
        /// 绘图中所有警示区域集合
        /// </summary>
        List<HSpan> _spanList = new List<HSpan>();
        #endregion

        /// <summary>
        /// 开启|隐藏警示告警整体区域
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void warningAreaCBox_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the checkbox state to every span and redraws. With no spans there is nothing
            // to change, so the refresh is skipped.
            if (warningAreaCBox.Checked == true)
            {
                if (_spanList.Count > 0)
                {
                    foreach (var item in _spanList)
                    {
                        item.IsVisible = true;
                    }

                    formsPlot1.Refresh();
                }
            }
            else
            {
                if (_spanList.Count > 0)
                {
                    foreach (var item in _spanList)
                    {
                        item.IsVisible = false;
                    }

                    formsPlot1.Refresh();
                }
            }
        }

        /// <summary>
        /// 导出表格报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportBtn_Click(object sender, EventArgs e)
        {
            string exportPath = string.Empty;
            //检测路径
            SaveFileDialog saveFile = new SaveFileDialog();
            saveFile.InitialDirectory = "C:";
            saveFile.Title = Properties.Resources.exportTitle;
            saveFile.Filter = "Excel|*.xlsx";
            saveFile.RestoreDirectory = true;
            if (saveFile.ShowDialog() == DialogResult.OK)
            {
                exportPath = saveFile.FileName;
                // The report building and the file writing run off the UI thread, so the waiting
                // dialog can keep painting.
                Task.Run(() =>
                {
                    //等待窗口
                    CALDARO.FENMERO.TipFrm.WaitingForm waiting = new CALDARO.FENMERO.TipFrm.WaitingForm();

                    // BeginInvoke queues the modal dialog on the UI thread without blocking this
                    // task. The Invoke calls below are queued after it, so they run inside the
                    // dialog's message loop and close it, after which the dialog is disposed.
                    BeginInvoke(new EventHandler((o, ev) =>
                     {
                         waiting.ShowDialog();
                         waiting.Dispose();
                     }));
                    try
                    {
                        //报表数据集合
                        List<ReportModel.PlotDataReport> plotDataReports = GetReport();
                        //写出excel文件
                        ExcelUtil.ExportExcel(exportPath, plotDataReports);

                        //关闭等待窗口
                        Invoke(new EventHandler((o, ev) =>
                        {
                            // Closing and the message box both run on the UI thread through
                            // Invoke, because this code runs on a pool thread.
                            waiting.Close();
                            KryptonMessageBox.Show(Properties.Resources.exportComplete, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }));
                    }
                    catch (Exception ex)
                    {
                        //关闭等待窗口
                        Invoke(new EventHandler((o, ev) =>
                        {
                            waiting.Close();
                            KryptonMessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                        throw ex;
                    }

                });
            }
        }

        /// <summary>
        /// 获取报表数据
        /// </summary>
        /// <returns>报表数据模型</returns>
        private List<ReportModel.PlotDataReport> GetReport()
        {
            List<ReportModel.PlotDataReport> plotDataReports = new List<ReportModel.PlotDataReport>();

            // Sums the times in decimal so that repeated intervals such as 0.1 add up exactly
            // rather than drifting in binary. Decimal also keeps the scale, so an interval of 0.5
            // gives times "0.5", "1.0" and "1.5".
            decimal interval = Convert.ToDecimal(_plotData.IntervalLeakCheck);
            decimal total = 0m;
            for (int i = 0; i < _plotData.LeakRateDatas.Count; i++)
            {
                // Adding before each row makes row i's time (i + 1) * interval, the same x
                // position the plot uses for that sample.
                total += interval;

                ReportModel.PlotDataReport plotDataReport = new ReportModel.PlotDataReport();
                //泄漏率
                plotDataReport.LeakRate = _plotData.LeakRateDatas[i].ToStringE2();

                //漏孔反真空度
                plotDataReport.VacuumDegree = _plotData.VacuumDegreeDatas[i].ToStringE2();

                //时间
                plotDataReport.Time = total.ToString();

                plotDataReports.Add(plotDataReport);
            }

            return plotDataReports;
        }
    }
}
