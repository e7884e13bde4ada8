/*
 * Drives one leak-check device over a serial link and shows its readings, a live chart and a short
 * table of saved check records. The device reports each sample through LeakCheckDataHandler, which
 * stores it as _currentLeakCheckInfo, updates the labels through Invoke and starts or stops two
 * timers. The plot timer samples that latest value at a fixed interval on the UI thread, appends
 * it to the leak-rate and pressure series, and marks threshold-breaking or suspended stretches
 * with shaded spans. When the device goes back to Standby after detecting, the handler saves the
 * chart data and one database record per scanned code. _locker guards the plot arrays, the code
 * list and the record list. The constructor creates the device and subscribes to it, Load wires
 * the timers, and StopBgThreads unhooks everything and disposes the timers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NLog;
using CALDARO.Common.Extention;
using CALDARO.Database;
using CALDARO.Database.Model;
using CALDARO.DeviceProtocol.Modbus.LeakCheck;
using CALDARO.FENMERO.Page.DeviceSetting;
using ScottPlot.Drawing;
using ScottPlot.Plottable;

namespace CALDARO.FENMERO.Page.LeakCheck
{
    public partial class LeakCheckSinglePage : UserControl
    {
        /// <summary>
        /// Length of each plot array; sampling stops adding points once _nextDataIndex reaches it,
        /// and the raw buffers start with a thousandth of it as capacity.
        /// </summary>
        private const int MAX_POINT_COUNT = 10000000;
        /// <summary>
        /// Number of saved records kept for the grid; it is also the top of the pressure axis
        /// range, which clears that axis's highest tick at 18.
        /// </summary>
        private const int MAX_RECORD_COUNT = 20;
        /// <summary>
        /// Set in Load and cleared by StopBgThreads; device samples are ignored while it is false.
        /// </summary>
        private bool _pageLoaded;
        /// <summary>
        /// Half-transparent colour used for NG spans, the floating leak-rate label and NG grid
        /// rows; SavePlotData tells warning spans from others by comparing against it.
        /// </summary>
        private Color _warningColor = Color.FromArgb(127, 240, 128, 128);
        private DeviceConfiguration _currentDeviceConfiguration;
        private LeakCheckDevice _leakCheckDevice;
        private Logger _logger = LogManager.GetCurrentClassLogger();
        private object _locker = new object();
        /// <summary>
        /// Set when the device returns to Standby after a real check; the Standby branch of the
        /// handler saves records once and clears it, and ClearLeakCheckCache also clears it.
        /// </summary>
        private volatile bool _isCheckComplete;
        /// <summary>
        /// Latest sample; read by the plot timer on each tick and by SaveSingleRecord in FinalValue
        /// mode.
        /// </summary>
        private volatile LeakCheckInfo _currentLeakCheckInfo;
        private volatile bool _isAllowEmptyCode = true;
        /// <summary>
        /// Current and previous status are kept as a pair so the handler can spot the transition
        /// back to Standby.
        /// </summary>
        private volatile LeakCheckDeviceStatus _currentLeakCheckStatus = LeakCheckDeviceStatus.Standby;
        private volatile LeakCheckDeviceStatus _lastLeakCheckStatus = LeakCheckDeviceStatus.Standby;
        private volatile LeakRateJudgment _judgment;
        /// <summary>
        /// Seconds between plotted samples and the X distance between points; intervalCBox changes
        /// it together with the timer interval.
        /// </summary>
        private double _intervalLeakCheck = 0.2;
        /// <summary>
        /// Leak rate at or above which a sample counts as NG; zero means no threshold, so records
        /// get "NA" and the floating label is never highlighted.
        /// </summary>
        private double _qualificationLeakageRate;
        /// <summary>
        /// These arrays hold axis positions from the tick helpers, not raw readings; point n is
        /// stored at index n - 1.
        /// </summary>
        private double[] _leakRatePlotData = new double[MAX_POINT_COUNT];
        private double[] _vacuumDegreePlotData = new double[MAX_POINT_COUNT];
        /// <summary>
        /// Raw readings, one per plotted point in the same order; they feed the tooltips, the
        /// FinalValue record and the saved chart data.
        /// </summary>
        private List<double> _leakRateBufferDatas = new List<double>(MAX_POINT_COUNT / 1000);
        private List<double> _vacuumDegreeBufferDatas = new List<double>(MAX_POINT_COUNT / 1000);
        /// <summary>
        /// Most recent saved records, oldest first; trimmed to MAX_RECORD_COUNT when a record is
        /// added.
        /// </summary>
        private volatile List<CheckRecord> _records = new List<CheckRecord>(MAX_RECORD_COUNT);

        /// <summary>
        /// Thirteen labels placed at 0, 2, ..., 24 by InitPlot, the same scale GetLeakRateTick maps
        /// readings onto.
        /// </summary>
        private readonly string[] _leakRateTicksPositionLabel = new string[]
            {"1E-13", "1E-12", "1E-11", "1E-10", "1E-09", "1E-08", "1E-07", "1E-06", "1E-05", "1E-04", "1E-03", "1E-02", "1E-01"};

        /// <summary>
        /// Ten labels placed at 0, 2, ..., 18 for the pressure axis, matching
        /// GetLeakCheckPortPressureTick.
        /// </summary>
        private readonly string[] _vacuumDegreeTicksPositionLabel = new string[]
            {"1E-03", "1E-02", "1E-01", "1E+00", "1E+01", "1E+02", "1E+03", "1E+04", "1E+05", "1E+06"};

        /// <summary>
        /// Codes for the current cycle, filled by runBtn_Click or an Enter in codeTBox; SaveRecord
        /// writes one record per non-blank entry.
        /// </summary>
        private volatile List<string> _codes = new List<string>();
        /// <summary>
        /// Axis distance between two neighbouring decade ticks; both tick helpers multiply by
        /// these.
        /// </summary>
        private int _leakRateTickSpace = 2;
        private int _vaccumDegreeTickSpace = 2;
        /// <summary>
        /// One-based number of the next point; the value 1 tells the plot timer to create fresh
        /// series, and both clearing paths reset it to 1.
        /// </summary>
        private volatile int _nextDataIndex = 1;
        private ScottPlot.Plottable.SignalPlot _leakRatePlot;
        private ScottPlot.Plottable.SignalPlot _vacuumDegreePlot;
        private ScottPlot.Plottable.HLine _warning1line;
        private ScottPlot.Plottable.HLine _warning2line;
        private ScottPlot.Plottable.HLine _warning3line;
        private ScottPlot.Plottable.HLine _warning4line;

        /// <summary>
        /// Last X window set by the auto-scroll, restored by a double click on the chart.
        /// </summary>
        private double _xRenderStartIndex;
        private double _xRenderEndIndex = 200;
        /// <summary>
        /// Peak leak rate while peak recording is on; the pressure peak is the pressure read at the
        /// moment of that leak-rate peak, not its own maximum.
        /// </summary>
        private double _leakRatePeakValue;
        private double _vaccumDegreePeakValue;
        /// <summary>
        /// False when the "none" standard (index 4) was active at cycle start; it then blocks NG
        /// spans and the span visibility toggle.
        /// </summary>
        private volatile bool _lastOkLeakRateExist;
        /// <summary>
        /// Repeating timer that adds one chart point per tick; its interval is the sample interval
        /// in milliseconds.
        /// </summary>
        private System.Timers.Timer _plotUpdateTimer = new System.Timers.Timer();
        /// <summary>
        /// One-shot timer that switches peak recording on after the configured delay.
        /// </summary>
        private System.Timers.Timer _peakValueUpdateTimer = new System.Timers.Timer();
        volatile bool _plotUpdateTimerIsRunning;
        volatile int _delayTime;
        volatile bool _peakValueRecording;
        /// <summary>
        /// Count of records saved since the page was created, capped at int.MaxValue; it numbers
        /// the newest grid row and is not reset by clearBtn.
        /// </summary>
        private volatile int _currentCount;
        /// <summary>
        /// Drag state for the floating leak-rate label: button held and the grab point inside the
        /// label.
        /// </summary>
        private bool _leakRateLabel2IsDown;
        private Point _mousePrePosition;
        /// <summary>
        /// True when the previous point was NG, so the next NG point stretches _lastSpan instead of
        /// starting a new one.
        /// </summary>
        private volatile bool _islastLeak;
        /// <summary>
        /// All NG and suspend spans on the chart; ClearPlot removes them and SavePlotData stores
        /// their ranges.
        /// </summary>
        private volatile List<ScottPlot.Plottable.HSpan> _spanList = new List<ScottPlot.Plottable.HSpan>();
        /// <summary>
        /// Span to extend while consecutive points stay NG.
        /// </summary>
        private volatile ScottPlot.Plottable.HSpan _lastSpan;
        /// <summary>
        /// Grey span to extend while the connection stays suspended.
        /// </summary>
        private volatile ScottPlot.Plottable.HSpan _lastSuspendSpan;
        /// <summary>
        /// Set by a device exception or Suspend and cleared by the next arriving sample; while set,
        /// the plot timer paints grey spans instead of NG spans.
        /// </summary>
        private volatile bool _suspend;
        /// <summary>
        /// Visibility given to each new span, following warningAreaCBox.
        /// </summary>
        private volatile bool _warningAreaVisible = true;

        #region leak rate utils

        /// <summary>
        /// Maps a leak rate to the left axis scale: decade position times the spacing plus a
        /// fraction (mantissa - 1) / 10 of one spacing. Example with spacing 2: 3E-08 needs eight
        /// multiplications to reach 3, so (13 - 8) * 2 + (3 - 1) / 10 * 2 = 10.4, just above the
        /// 1E-08 tick at 10.
        /// </summary>
        private double GetLeakRateTick(double leakRate)
        {
            // Multiplying a decimal by 10 is exact, so the loop cannot drift. The cast throws
            // OverflowException for NaN, infinity or values beyond decimal range, and values too
            // small for decimal become 0.
            decimal tempLeakRate = (decimal) leakRate;
            // Zero and negative rates sit at the axis bottom.
            if (tempLeakRate <= 0)
            {
                return 0;
            }

            int decades = 0;
            // Scales the value into the mantissa range [1, 10) and counts the decades below 1. A
            // rate of 1 or more leaves decades at 0, which places it above the top 1E-01 tick at
            // 24.
            for (; tempLeakRate < 1; tempLeakRate *= new decimal(10)) decades++;
            return (double) ((13 - decades) * _leakRateTickSpace +
                             (tempLeakRate - 1) / new decimal(10) * _leakRateTickSpace);
        }

        #endregion


        #region vacuum degree utils

        /// <summary>
        /// Same mapping for the right axis, which spans 1E-03 to 1E+06, so values are scaled down
        /// as well as up. A value from 1 up to 10 is not scaled; exactly 10 gives (3 * 2) + (10 -
        /// 1) / 10 * 2 = 7.8, below the 1E+01 tick at 8.
        /// </summary>
        private double GetLeakCheckPortPressureTick(double leakCheckPortPressure)
        {
            decimal tempVacuumDegree = (decimal) leakCheckPortPressure;
            if (tempVacuumDegree <= 0)
            {
                return 0;
            }

            int decades = 0;
            if (tempVacuumDegree > 10)
            {
                // Each division by 10 moves one decade up, which a negative count records.
                for (; tempVacuumDegree > 10; tempVacuumDegree /= new decimal(10)) decades--;
            }
            else
            {
                for (; tempVacuumDegree < 1; tempVacuumDegree *= new decimal(10)) decades++;
            }

            // Example with spacing 2: 500 becomes 5 after two divisions (decades = -2), so (3 +
            // 2) * 2 + (5 - 1) / 10 * 2 = 10.8, just above the 1E+02 tick at 10.
            return (double) ((3 - decades) * _vaccumDegreeTickSpace +
                             (tempVacuumDegree - 1) / new decimal(10) * _vaccumDegreeTickSpace);
        }

        #endregion

        #region handler

        /// <summary>
        /// Runs for every device sample: it records the status change, tracks the peak, updates
        /// labels and controls on the UI thread, and starts plotting when detection begins. Once in
        /// Standby it also reads units and warning settings from the device, saves the finished
        /// check, and refreshes warning lines and axis titles. Any exception shows the link as
        /// disconnected.
        /// </summary>
        private void LeakCheckDataHandler(LeakCheckInfo leakCheckInfo)
        {
            if (!_pageLoaded)
            {
                return;
            }

            // A sample arriving means the link works again, so the plot timer stops painting
            // suspend spans.
            _suspend = false;
            try
            {
                _currentLeakCheckInfo = leakCheckInfo;
                // The old status is moved aside before being overwritten so the transition test
                // below can compare both.
                _lastLeakCheckStatus = _currentLeakCheckStatus;
                _currentLeakCheckStatus = leakCheckInfo.DeviceStatus;

                //峰值
                if (_peakValueRecording && _leakRatePeakValue < _currentLeakCheckInfo.LeakRate)
                {
                    // Only a larger leak rate replaces the peak; the pressure is taken from the
                    // same sample.
                    _leakRatePeakValue = _currentLeakCheckInfo.LeakRate;
                    _vaccumDegreePeakValue = _currentLeakCheckInfo.LeakCheckPortPressure;
                }

                // A check counts as complete when Standby follows any status other than Standby,
                // Start or Vacuuming. LeakDetecting to Standby completes one; Vacuuming to
                // Standby, a cycle ended before detection, does not.
                if (_currentLeakCheckStatus == LeakCheckDeviceStatus.Standby
                    && _lastLeakCheckStatus != _currentLeakCheckStatus
                    && _lastLeakCheckStatus != LeakCheckDeviceStatus.Start
                    && _lastLeakCheckStatus != LeakCheckDeviceStatus.Vacuuming)
                {
                    _isCheckComplete = true;
                    // The series exist only once a plot tick has made them.
                    if (_leakRatePlot != null)
                    {
                        // Clearing MinRenderIndex makes the whole series render again.
                        _leakRatePlot.MinRenderIndex = 0;
                        _vacuumDegreePlot.MinRenderIndex = 0;
                    }
                }

                // Controls can only be touched on the UI thread; Invoke waits until the updates
                // there have run.
                this.Invoke(new EventHandler((e, x) =>
                {
                    // Any status not listed here, including the values above 31 handled below,
                    // shows the warning text.
                    if (_currentLeakCheckStatus == LeakCheckDeviceStatus.Start)
                    {
                        currentWorkStatusLabel.Text = Properties.Resources.leakDetectorStatus_Start;
                    }
                    else if (_currentLeakCheckStatus == LeakCheckDeviceStatus.Standby)
                    {
                        currentWorkStatusLabel.Text = Properties.Resources.leakDetectorStatus_Standby;
                    }
                    else if (_currentLeakCheckStatus == LeakCheckDeviceStatus.Vacuuming)
                    {
                        currentWorkStatusLabel.Text = Properties.Resources.leakDetectorStatus_Vacuumming;
                    }
                    else if (_currentLeakCheckStatus == LeakCheckDeviceStatus.LeakDetecting)
                    {
                        currentWorkStatusLabel.Text = Properties.Resources.leakDetectorStatus_LeakDetecting;
                    }
                    else if (_currentLeakCheckStatus == LeakCheckDeviceStatus.VacuumCalibrating)
                    {
                        currentWorkStatusLabel.Text = Properties.Resources.leakDetectorStatus_VacuumCalibrating;
                    }
                    else if (_currentLeakCheckStatus == LeakCheckDeviceStatus.SuctiongunCalibrating)
                    {
                        currentWorkStatusLabel.Text = Properties.Resources.leakDetectorStatus_SuctiongunCalibrating;
                    }
                    else
                    {
                        currentWorkStatusLabel.Text = Properties.Resources.leakDetectorStatus_Warning;
                    }

                    leakCheckPortPressureLabel.Text = _currentLeakCheckInfo.LeakCheckPortPressure.ToStringE2();

                    leakageRateLabel.Text = _currentLeakCheckInfo.LeakRate.ToStringE2();
                    leakageRateLabel2.Text = _currentLeakCheckInfo.LeakRate.ToStringE2();

                    // Highlighting needs a threshold (above zero) and uses the same at-or-above
                    // rule as the NG spans.
                    if (_currentLeakCheckInfo.LeakRate >= _qualificationLeakageRate && _qualificationLeakageRate > 0)
                    {
                        leakageRateLabel2.BackColor = _warningColor;
                    }
                    else
                    {
                        leakageRateLabel2.BackColor = Color.White;
                    }

                    exhaustPortPressureLabel.Text = _currentLeakCheckInfo.ExhaustPortPressure.ToStringE2();

                    // The NG label reads the device flag that matches the chosen standard 0 to 3;
                    // with standard 4 the label keeps its previous text.
                    if (qualifiedLeakageRateStandardCBox.SelectedIndex == 0)
                    {
                        if (_currentLeakCheckInfo.NGStatus1 == LeakCheckNGStatus.NG)
                        {
                            leakCheckNGStatuslabel.Text = Properties.Resources.ngStatus;
                        }
                        else
                        {
                            leakCheckNGStatuslabel.Text = Properties.Resources.noNGStatus;
                        }
                    }
                    else if (qualifiedLeakageRateStandardCBox.SelectedIndex == 1)
                    {
                        if (_currentLeakCheckInfo.NGStatus2 == LeakCheckNGStatus.NG)
                        {
                            leakCheckNGStatuslabel.Text = Properties.Resources.ngStatus;
                        }
                        else
                        {
                            leakCheckNGStatuslabel.Text = Properties.Resources.noNGStatus;
                        }
                    }
                    else if (qualifiedLeakageRateStandardCBox.SelectedIndex == 2)
                    {
                        if (_currentLeakCheckInfo.NGStatus3 == LeakCheckNGStatus.NG)
                        {
                            leakCheckNGStatuslabel.Text = Properties.Resources.ngStatus;
                        }
                        else
                        {
                            leakCheckNGStatuslabel.Text = Properties.Resources.noNGStatus;
                        }
                    }
                    else if (qualifiedLeakageRateStandardCBox.SelectedIndex == 3)
                    {
                        if (_currentLeakCheckInfo.NGStatus4 == LeakCheckNGStatus.NG)
                        {
                            leakCheckNGStatuslabel.Text = Properties.Resources.ngStatus;
                        }
                        else
                        {
                            leakCheckNGStatuslabel.Text = Properties.Resources.noNGStatus;
                        }
                    }

                    // A zero code is shown as "---".
                    if (_currentLeakCheckInfo.DeviceErrorCode == 0)
                    {
                        deviceWarnCodeLabel.Text = "---";
                    }
                    else
                    {
                        deviceWarnCodeLabel.Text = _currentLeakCheckInfo.DeviceErrorCode.ToString();
                    }

                    if (_currentLeakCheckInfo.FlowPathErrorCode == 0)
                    {
                        procedureWarnCodeLabel.Text = "---";
                    }
                    else
                    {
                        procedureWarnCodeLabel.Text = _currentLeakCheckInfo.FlowPathErrorCode.ToString();
                    }

                    // A zero peak means none has been recorded yet.
                    if (_leakRatePeakValue == 0)
                    {
                        maxLeakageRateLabel.Text = "---";
                    }
                    else
                    {
                        maxLeakageRateLabel.Text = _leakRatePeakValue.ToStringE2();
                    }

                    //控制

                    if ((int) _currentLeakCheckStatus > 31)
                    {
                        // Status values above 31 lock every setting and leave only Stop usable.
                        leakRateCBox.Enabled = false;
                        vacuumDegreeCBox.Enabled = false;
                        warningAreaCBox.Enabled = false;
                        intervalCBox.Enabled = false;
                        judgementCBox.Enabled = false;
                        qualifiedLeakageRateStandardCBox.Enabled = false;
                        codeTBox.Enabled = false;
                        allowEmptyCodeCBox.Enabled = false;
                        rescanBtn.Enabled = false;
                        deviceSettingBtn.Enabled = false;
                        timeDelayNUDown.Enabled = false;
                        runBtn.Enabled = false;
                        stopBtn.Enabled = true;
                    }
                    else if (_currentLeakCheckStatus == LeakCheckDeviceStatus.Standby)
                    {
                        // In Standby all settings and Run are available and Stop is not.
                        leakRateCBox.Enabled = true;
                        vacuumDegreeCBox.Enabled = true;
                        warningAreaCBox.Enabled = true;
                        intervalCBox.Enabled = true;
                        judgementCBox.Enabled = true;
                        qualifiedLeakageRateStandardCBox.Enabled = true;
                        allowEmptyCodeCBox.Enabled = true;
                        rescanBtn.Enabled = true;
                        deviceSettingBtn.Enabled = true;
                        timeDelayNUDown.Enabled = true;
                        runBtn.Enabled = true;
                        stopBtn.Enabled = false;

                        // The code box is re-enabled and focused only on the change back, so the
                        // next scan lands in it without taking focus on every Standby sample.
                        if (!codeTBox.Enabled)
                        {
                            codeTBox.Enabled = true;
                            codeTBox.Focus();
                        }
                    }
                    else
                    {
                        // Other statuses block device settings, Run and Stop; the remaining
                        // controls keep their state.
                        deviceSettingBtn.Enabled = false;
                        runBtn.Enabled = false;
                        stopBtn.Enabled = false;
                    }

                    // Start or Vacuuming begins a new cycle: peaks reset, NG spans are allowed
                    // unless standard 4 is chosen, and the previous series are dropped. This
                    // repeats on each such sample, but ClearLeakCheckCache does nothing once the
                    // index is back at 1.
                    if (_currentLeakCheckStatus == LeakCheckDeviceStatus.Start ||
                        _currentLeakCheckStatus == LeakCheckDeviceStatus.Vacuuming)
                    {
                        _leakRatePeakValue = 0;
                        _vaccumDegreePeakValue = 0;
                        _lastOkLeakRateExist = qualifiedLeakageRateStandardCBox.SelectedIndex == 4 ? false : true;
                        ClearLeakCheckCache();
                    }

                    // A processed sample shows the link as connected.
                    SetConnStatus(true, string.Empty);
                }));

                //正在检测

                if (_currentLeakCheckInfo.DeviceStatus == LeakCheckDeviceStatus.LeakDetecting)
                {
                    // Only the first LeakDetecting sample starts plotting; the running flag keeps
                    // later samples from restarting it. Peaks and spans from the previous cycle
                    // are cleared first.
                    if (!_plotUpdateTimerIsRunning)
                    {
                        _leakRatePeakValue = 0;
                        _vaccumDegreePeakValue = 0;
                        ClearPlot();
                        // With a delay, the one-shot peak timer turns peak recording on later;
                        // without one, recording starts at once.
                        if (_delayTime != 0)
                        {
                            _plotUpdateTimer.Start();
                            _plotUpdateTimerIsRunning = true;
                            _peakValueUpdateTimer.Start();
                        }
                        else
                        {
                            _plotUpdateTimer.Start();
                            _plotUpdateTimerIsRunning = true;
                            _peakValueRecording = true;
                        }
                    }
                }

                //刚转为待命

                if (_currentLeakCheckStatus != LeakCheckDeviceStatus.Standby)
                {
                    // Everything below runs only while the device is in Standby.
                    return;
                }

                //峰值停止更新
                if (_plotUpdateTimerIsRunning)
                {
                    // Leaving detection stops both timers and freezes the peak before the record
                    // below reads it.
                    _peakValueUpdateTimer.Stop();
                    _plotUpdateTimer.Stop();
                    _plotUpdateTimerIsRunning = false;
                    _peakValueRecording = false;
                }

                // Units and warning settings are read from the device here, before the UI Invoke,
                // and the lambda below uses only these locals.
                LeakCheckDevice leakCheckDevice = _leakCheckDevice;
                VacuumDegreeUnit vacuumDegreeUnit = leakCheckDevice.GetVacuumDegreeUnit();
                LeakRateUnit leakRateUnit = leakCheckDevice.GetLeakRateUnit();
                bool warning1IsOpen = leakCheckDevice.IsWarning1Enable();
                bool warning2IsOpen = leakCheckDevice.IsWarning2Enable();
                bool warning3IsOpen = leakCheckDevice.IsWarning3Enable();
                bool warning4IsOpen = leakCheckDevice.IsWarning4Enable();
                // Values stay 0 for warnings the device reports as disabled.
                double warning1Value = 0;
                double warning2Value = 0;
                double warning3Value = 0;
                double warning4Value = 0;

                if (warning1IsOpen)
                {
                    warning1Value = leakCheckDevice.GetWarning1Value();
                }

                if (warning2IsOpen)
                {
                    warning2Value = leakCheckDevice.GetWarning2Value();
                }


                if (warning3IsOpen)
                {
                    warning3Value = leakCheckDevice.GetWarning3Value();
                }

                if (warning4IsOpen)
                {
                    warning4Value = leakCheckDevice.GetWarning4Value();
                }

                // Saving runs once per completed check, on the first Standby sample. The flag is
                // cleared even when saving failed, so a failed save is not retried.
                if (_isCheckComplete)
                {
                    try
                    {
                        // PeakValue mode saves only with a positive peak and FinalValue mode only
                        // with a positive current rate; otherwise the cycle produces no record.
                        if (_judgment == LeakRateJudgment.PeakValue && _leakRatePeakValue > 0)
                        {
                            SaveRecord(leakRateUnit,
                                vacuumDegreeUnit);
                        }

                        if (_judgment == LeakRateJudgment.FinalValue && _currentLeakCheckInfo.LeakRate > 0)
                        {
                            SaveRecord(leakRateUnit,
                                vacuumDegreeUnit);
                        }
                    }
                    catch (Exception ex)
                    {
                        // BeginInvoke shows the error without holding up this handler.
                        this.BeginInvoke(new Action(() =>
                        {
                            KryptonMessageBox.Show("Detection record save failed:" + ex.Message,
                                _currentDeviceConfiguration.DeviceName, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }));
                    }


                    _isCheckComplete = false;
                }

                this.Invoke(new EventHandler((e, x) =>
                {
                    vacuumDegreeUnitLabel.Text = vacuumDegreeUnit.GetDescription();
                    vacuumDegreeUnitLabel2.Text = vacuumDegreeUnit.GetDescription();
                    leakageRateUnitLabel.Text = leakRateUnit.GetDescription();
                    maxLeakageRateUnitLabel.Text = leakRateUnit.GetDescription();

                    #region warnig 1 init

                    // Each enabled warning takes over the threshold unless standard 4 is chosen,
                    // so when several are enabled the last one in order 1 to 4 wins. A line is
                    // created on first use and afterwards moved or hidden.
                    if (warning1IsOpen)
                    {
                        if (qualifiedLeakageRateStandardCBox.SelectedIndex != 4)
                        {
                            _qualificationLeakageRate = warning1Value;
                        }

                        if (_warning1line == null)
                        {
                            _warning1line = formsPlot1.Plot.AddHorizontalLine(GetLeakRateTick(warning1Value));
                            _warning1line.DragEnabled = false;
                            _warning1line.Color = System.Drawing.Color.Blue;
                            _warning1line.LineStyle = ScottPlot.LineStyle.Dash;
                            _warning1line.YAxisIndex = 0;
                            _warning1line.Label = Properties.Resources.warn1Text;
                        }
                        else
                        {
                            _warning1line.Y = GetLeakRateTick(warning1Value);
                            _warning1line.IsVisible = true;
                        }
                    }
                    else
                    {
                        if (_warning1line != null)
                        {
                            _warning1line.IsVisible = false;
                        }
                    }

                    #endregion

                    #region warnig 2 init

                    // Same handling as warning 1 for warning 2, drawn in gold.
                    if (warning2IsOpen)
                    {
                        if (qualifiedLeakageRateStandardCBox.SelectedIndex != 4)
                        {
                            _qualificationLeakageRate = warning2Value;
                        }

                        if (_warning2line == null)
                        {
                            _warning2line = formsPlot1.Plot.AddHorizontalLine(GetLeakRateTick(warning2Value));
                            _warning2line.DragEnabled = false;
                            _warning2line.Color = System.Drawing.Color.Gold;
                            _warning2line.LineStyle = ScottPlot.LineStyle.Dash;
                            _warning2line.YAxisIndex = 0;
                            _warning2line.Label = Properties.Resources.warn2Text;
                        }
                        else
                        {
                            _warning2line.Y = GetLeakRateTick(warning2Value);
                            _warning2line.IsVisible = true;
                        }
                    }
                    else
                    {
                        if (_warning2line != null)
                        {
                            _warning2line.IsVisible = false;
                        }
                    }

                    #endregion

                    #region warnig 3 init

                    // Same handling for warning 3, drawn in orange.
                    if (warning3IsOpen)
                    {
                        if (qualifiedLeakageRateStandardCBox.SelectedIndex != 4)
                        {
                            _qualificationLeakageRate = warning3Value;
                        }

                        if (_warning3line == null)
                        {
                            _warning3line = formsPlot1.Plot.AddHorizontalLine(GetLeakRateTick(warning3Value));
                            _warning3line.DragEnabled = false;
                            _warning3line.Color = System.Drawing.Color.Orange;
                            _warning3line.LineStyle = ScottPlot.LineStyle.Dash;
                            _warning3line.YAxisIndex = 0;
                            _warning3line.Label = Properties.Resources.warn3Text;
                        }
                        else
                        {
                            _warning3line.Y = GetLeakRateTick(warning3Value);
                            _warning3line.IsVisible = true;
                        }
                    }
                    else
                    {
                        if (_warning3line != null)
                        {
                            _warning3line.IsVisible = false;
                        }
                    }

                    #endregion

                    #region warning 4 init

                    // Same handling for warning 4, drawn in red; it is checked last, so its value
                    // wins when enabled.
                    if (warning4IsOpen)
                    {
                        if (qualifiedLeakageRateStandardCBox.SelectedIndex != 4)
                        {
                            _qualificationLeakageRate = warning4Value;
                        }

                        if (_warning4line == null)
                        {
                            _warning4line = formsPlot1.Plot.AddHorizontalLine(GetLeakRateTick(warning4Value));
                            _warning4line.DragEnabled = false;
                            _warning4line.Color = System.Drawing.Color.Red;
                            _warning4line.LineStyle = ScottPlot.LineStyle.Dash;
                            _warning4line.YAxisIndex = 0;
                            _warning4line.Label = Properties.Resources.warn4Text;
                        }
                        else
                        {
                            _warning4line.Y = GetLeakRateTick(warning4Value);
                            _warning4line.IsVisible = true;
                        }
                    }
                    else
                    {
                        if (_warning4line != null)
                        {
                            _warning4line.IsVisible = false;
                        }
                    }

                    #endregion

                    // Axis titles carry the units the device currently reports.
                    formsPlot1.Plot.YAxis.AxisLabel.Label =
                        string.Format(Properties.Resources.y1Title1, leakRateUnit.GetDescription());
                    formsPlot1.Plot.YAxis2.AxisLabel.Label = string.Format(Properties.Resources.y2Title1,
                        vacuumDegreeUnit.GetDescription());

                    formsPlot1.Refresh();

                    SetConnStatus(true, string.Empty);
                }));
            }
            catch (Exception ex)
            {
                // A failure anywhere in the handler is shown as a lost connection with its
                // message.
                this.Invoke(new EventHandler((e, x) => { SetConnStatus(false, ex.Message); }));
            }
        }

        #endregion

        #region device connect task

        /// <summary>
        /// Device error callback: the flag makes the plot timer paint grey suspend spans until the
        /// next sample arrives.
        /// </summary>
        void LeakCheckExHandler(Exception ex)
        {
            _suspend = true;
            SetConnStatus(false, ex.Message);
        }

        #endregion

        #region public methods

        public DeviceConfiguration GetDeviceConfiguration()
        {
            return _currentDeviceConfiguration;
        }

        /// <summary>
        /// Pauses device polling and replaces the live readings with "XXX". Called off the UI
        /// thread, it re-enters itself through Invoke, so the device Suspend call and the flag
        /// assignment run on both passes.
        /// </summary>
        public void Suspend()
        {
            _leakCheckDevice?.Suspend();

            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { Suspend(); }));
            }
            else
            {
                currentWorkStatusLabel.Text = "XXX";
                leakCheckPortPressureLabel.Text = "XXX";
                exhaustPortPressureLabel.Text = "XXX";
                leakageRateLabel.Text = "XXX";
                leakCheckNGStatuslabel.Text = "XXX";
                deviceWarnCodeLabel.Text = "XXX";
                procedureWarnCodeLabel.Text = "XXX";
                maxLeakageRateLabel.Text = "XXX";
                leakageRateLabel2.Text = "XXX";
            }

            // Stays set until the next device sample clears it, so plotting marks the pause.
            _suspend = true;
        }

        /// <summary>
        /// Resumes device polling; _suspend is cleared only when the next sample arrives.
        /// </summary>
        public void Continue()
        {
            _leakCheckDevice?.Continue();
        }

        #endregion

        /// <summary>
        /// The chart is set up before the device exists, and the handlers are subscribed before the
        /// combo boxes are set, because setting them already sends commands to the device.
        /// </summary>
        public LeakCheckSinglePage(DeviceConfiguration deviceConfiguration)
        {
            this.InitializeComponent();
            this.InitPlot();
            _currentDeviceConfiguration = deviceConfiguration;
            _leakCheckDevice =
                new LeakCheckDevice(deviceConfiguration.SerialPortNo, deviceConfiguration.BaudRate,
                    deviceConfiguration.Parity, deviceConfiguration.StopBit);
            _leakCheckDevice.InfoHandler += LeakCheckDataHandler;
            _leakCheckDevice.ExceptionHandler += LeakCheckExHandler;

            intervalCBox.Text = _intervalLeakCheck.ToString();
            // Index 0 fires qualifiedLeakageRateStandardCBox_SelectedIndexChanged, which enables
            // only warning 1 on the device and loads its threshold.
            qualifiedLeakageRateStandardCBox.SelectedIndex = 0;
            // Index 0 fires judgementCBox_SelectedIndexChanged, choosing PeakValue mode and
            // showing the delay controls.
            judgementCBox.SelectedIndex = 0;
        }


        /// <summary>
        /// Sets up two Y axes: leak rate on the left with ticks 0 to 24, pressure on the right with
        /// ticks 0 to 18, both built from the tick arrays so they match the tick helpers.
        /// </summary>
        private void InitPlot()
        {
            formsPlot1.Configuration.DoubleClickBenchmark = false;
            formsPlot1.Plot.Title(Properties.Resources.plotTitle);
            formsPlot1.Plot.XAxis.AxisLabel.Label = Properties.Resources.xTitle;
            formsPlot1.Plot.YAxis.AxisLabel.Label = Properties.Resources.y1Title2;
            formsPlot1.Plot.YAxis.Color(Color.Magenta);
            formsPlot1.Plot.YAxis.Layout(10);
            // Consecutive(13, 2) gives 0, 2, ..., 24, one position per label.
            formsPlot1.Plot.YAxis.ManualTickPositions(
                ScottPlot.DataGen.Consecutive(_leakRateTicksPositionLabel.Length, _leakRateTickSpace),
                _leakRateTicksPositionLabel);
            formsPlot1.Plot.YAxis2.AxisLabel.Label = Properties.Resources.y2Title2;
            formsPlot1.Plot.YAxis2.Layout(10);
            formsPlot1.Plot.YAxis2.Color(Color.Navy);
            formsPlot1.Plot.YAxis2.Ticks(true);
            formsPlot1.Plot.YAxis2.ManualTickPositions(
                ScottPlot.DataGen.Consecutive(_vacuumDegreeTicksPositionLabel.Length, _vaccumDegreeTickSpace),
                _vacuumDegreeTicksPositionLabel);
            // The X axis cannot be panned below zero.
            formsPlot1.Plot.XAxis.SetBoundary(0, Double.PositiveInfinity);
            formsPlot1.Plot.XAxis.Dims.SetAxis(0, null);
            formsPlot1.Plot.Legend(location: ScottPlot.Alignment.UpperCenter);
            // Both views start at X 0 to 200; -1 leaves room below the lowest tick.
            formsPlot1.Plot.SetAxisLimits(0, 200, -1, 24, 0, 0);
            formsPlot1.Plot.SetAxisLimits(0, 200, -1, MAX_RECORD_COUNT, 0, 1);
            // An axis whose series checkbox is cleared gets locked limits.
            SetLocks();
            formsPlot1.Refresh();
        }

        /// <summary>
        /// Touches status-strip items, so it must run on the UI thread.
        /// </summary>
        private void SetConnStatus(bool isConnected, string msg)
        {
            if (isConnected)
            {
                connectStatusLabel.Text = Properties.Resources.connText;
                connectStatusLabel.BackColor = Color.Green;
                connectStatusMsgLabel.Text = "";
            }
            else
            {
                connectStatusLabel.Text = Properties.Resources.disconnText;
                connectStatusLabel.BackColor = Color.Red;
                connectStatusMsgLabel.Text = msg;
            }
        }

        /// <summary>
        /// Removes every span and resets NG chaining; called off the UI thread it re-enters itself
        /// through Invoke and returns.
        /// </summary>
        private void ClearPlot()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { ClearPlot(); }));
                return;
            }

            for (int i = 0; i < _spanList.Count; i++)
            {
                formsPlot1.Plot.Remove(_spanList[i]);
            }

            _lastSpan = null;
            _islastLeak = false;
            _spanList.Clear();

            formsPlot1.Refresh();
        }

        /// <summary>
        /// Starts a check from Standby only, after the empty-code rule, then stores the codes from
        /// the text box. Text "A\r\nB" becomes ["A", "B"]; blank entries are skipped when records
        /// are saved.
        /// </summary>
        private void runBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Empty codes are refused only while allowEmptyCodeCBox is cleared.
                if (!_isAllowEmptyCode && string.IsNullOrWhiteSpace(codeTBox.Text))
                {
                    KryptonMessageBox.Show(Properties.Resources.noCode, _currentDeviceConfiguration.DeviceName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // In any other status a click does nothing.
                if (_currentLeakCheckStatus == LeakCheckDeviceStatus.Standby)
                {
                    _leakCheckDevice.Start();
                    var codeTBoxText = codeTBox.Text;

                    // The code list is replaced under _locker, as codeTBox_KeyPress does.
                    lock (_locker)
                    {
                        _codes.Clear();
                        // Blank text leaves the list empty, so SaveRecord writes an "N/A" record
                        // if empty codes are allowed.
                        if (!string.IsNullOrWhiteSpace(codeTBoxText))
                        {
                            codeTBoxText = codeTBoxText.Replace("\n", "");
                            _codes.AddRange(codeTBoxText.Split(new[] {'\r'}));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                KryptonMessageBox.Show("Start failed:" + ex.Message,
                    _currentDeviceConfiguration.DeviceName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Drops the previous cycle's series and allocates fresh arrays, but only when points
        /// exist; the next plot tick at index 1 builds new series on the new arrays.
        /// </summary>
        private void ClearLeakCheckCache()
        {
            if (_nextDataIndex != 1)
            {
                lock (_locker)
                {
                    _nextDataIndex = 1;
                    formsPlot1.Plot.Remove(_leakRatePlot);
                    formsPlot1.Plot.Remove(_vacuumDegreePlot);
                    // Each new array holds MAX_POINT_COUNT doubles.
                    _leakRatePlotData = new double[MAX_POINT_COUNT];
                    _vacuumDegreePlotData = new double[MAX_POINT_COUNT];
                }

                // A new cycle must not save the previous cycle's data.
                _isCheckComplete = false;
            }
        }

        /// <summary>
        /// Stop is sent only while the device is busy.
        /// </summary>
        private void stopBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (_currentLeakCheckStatus != LeakCheckDeviceStatus.Standby)
                {
                    _leakCheckDevice.Stop();
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                KryptonMessageBox.Show("Stop failed:" + ex.Message, _currentDeviceConfiguration.DeviceName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Setting the flag first lets device samples through; checking allowEmptyCodeCBox fires
        /// its handler and sets _isAllowEmptyCode. Timer wiring happens 200 ms later, back on the
        /// UI thread.
        /// </summary>
        private void LeakCheckSinglePage_Load(object sender, EventArgs e)
        {
            _pageLoaded = true;
            allowEmptyCodeCBox.Checked = true;
            System.Threading.Tasks.Task.Run(() =>
            {
                System.Threading.Thread.Sleep(200);
                this.Invoke(new Action(() =>
                {
                    // 200 ms matches the default 0.2 s interval; a later intervalCBox change
                    // overrides it.
                    _plotUpdateTimer.Interval = 200;
                    _plotUpdateTimer.Elapsed += PlotUpdateElapesd;
                    _plotUpdateTimer.AutoReset = true;
                    _peakValueUpdateTimer.Elapsed += PeakValueUpdateElapesd;
                    // The peak timer fires once per cycle.
                    _peakValueUpdateTimer.AutoReset = false;
                }));
            });
        }

        /// <summary>
        /// Peak recording switches on only if plotting is still running, so a check that ended
        /// during the delay does not leave it on.
        /// </summary>
        private void PeakValueUpdateElapesd(object sender, ElapsedEventArgs e)
        {
            _peakValueRecording = _plotUpdateTimerIsRunning;
        }

        /// <summary>
        /// Timer callback marshalled to the UI thread; each tick adds one point from the latest
        /// sample, so samples between ticks are not plotted.
        /// </summary>
        private void PlotUpdateElapesd(object sender, ElapsedEventArgs e)
        {
            this.BeginInvoke(new EventHandler((x, y) =>
            {
                lock (_locker)
                {
                    #region 初始化数据集

                    // Index 1 means fresh series. OffsetX and SamplePeriod both equal the
                    // interval, so point n sits at x = n * interval, e.g. the first point at 0.2.
                    if (_nextDataIndex == 1)
                    {
                        _leakRatePlot = formsPlot1.Plot.AddSignal(_leakRatePlotData);
                        _leakRatePlot.YAxisIndex = 0;
                        _leakRatePlot.XAxisIndex = 0;
                        _leakRatePlot.LineWidth = 1;
                        _leakRatePlot.Color = Color.Magenta;
                        _leakRatePlot.OffsetX = _intervalLeakCheck;
                        _leakRatePlot.SamplePeriod = _intervalLeakCheck;

                        _vacuumDegreePlot = formsPlot1.Plot.AddSignal(_vacuumDegreePlotData);
                        _vacuumDegreePlot.YAxisIndex = 1;
                        _vacuumDegreePlot.XAxisIndex = 0;
                        _vacuumDegreePlot.LineWidth = 1;
                        _vacuumDegreePlot.Color = Color.Navy;
                        _vacuumDegreePlot.OffsetX = _intervalLeakCheck;
                        _vacuumDegreePlot.SamplePeriod = _intervalLeakCheck;

                        // The raw buffers restart together with the series so their indexes match
                        // the chart points.
                        _leakRateBufferDatas.Clear();
                        _vacuumDegreeBufferDatas.Clear();
                        maxLeakageRateLabel.Text = "XXX";
                    }

                    #endregion

                    // Once the arrays are full no more points are added; the last slot stays
                    // unused.
                    if (_nextDataIndex < _leakRatePlotData.Length)
                    {
                        // The chart stores axis positions; the raw readings go into the buffers
                        // below.
                        _leakRatePlotData[_nextDataIndex - 1] = GetLeakRateTick(_currentLeakCheckInfo.LeakRate);
                        _vacuumDegreePlotData[_nextDataIndex - 1] =
                            GetLeakCheckPortPressureTick(_currentLeakCheckInfo.LeakCheckPortPressure);

                        // The series receives a new array holding only the filled points, so each
                        // tick copies n values.
                        double[] leakRateDs = new double[_nextDataIndex];
                        double[] vacuumDegreeDs = new double[_nextDataIndex];
                        Array.Copy(_leakRatePlotData, leakRateDs, _nextDataIndex);
                        Array.Copy(_vacuumDegreePlotData, vacuumDegreeDs, _nextDataIndex);

                        _leakRatePlot.Ys = leakRateDs;
                        _vacuumDegreePlot.Ys = vacuumDegreeDs;
                        // Rendering stops at the last filled point.
                        _leakRatePlot.MaxRenderIndex = _nextDataIndex - 1;
                        _vacuumDegreePlot.MaxRenderIndex = _nextDataIndex - 1;

                        // After this step _nextDataIndex is one past the point count, so the
                        // newest point is at (_nextDataIndex - 1) * interval.
                        _nextDataIndex++;

                        _leakRateBufferDatas.Add(_currentLeakCheckInfo.LeakRate);
                        _vacuumDegreeBufferDatas.Add(_currentLeakCheckInfo.LeakCheckPortPressure);

                        // The chart shows an 80-unit window. With interval 0.2, point 401 makes
                        // the index 402: 402 * 0.2 = 80.4 > 80, so the window runs from 0.4 to
                        // 80.2 and ends at the newest point.
                        int renderCount = 80;
                        if (_nextDataIndex * _intervalLeakCheck > renderCount)
                        {
                            //xAxis
                            formsPlot1.Plot.SetAxisLimits(
                                xMin: _nextDataIndex * _intervalLeakCheck - renderCount,
                                xMax: (_nextDataIndex - 1) * _intervalLeakCheck, -1,
                                24, yAxisIndex: 0);
                            // The pressure axis scrolls with the same X window.
                            formsPlot1.Plot.SetAxisLimits(
                                xMin: _nextDataIndex * _intervalLeakCheck - renderCount,
                                xMax: (_nextDataIndex - 1) * _intervalLeakCheck, -1, MAX_RECORD_COUNT,
                                yAxisIndex: 1);

                            //lastRenderRange
                            _xRenderStartIndex = _nextDataIndex * _intervalLeakCheck - renderCount;
                            _xRenderEndIndex = (_nextDataIndex - 1) * _intervalLeakCheck;
                        }
                        else
                        {
                            formsPlot1.Plot.SetAxisLimits(
                                0, renderCount, -1,
                                24, yAxisIndex: 0);
                            formsPlot1.Plot.SetAxisLimits(
                                0, renderCount, -1, MAX_RECORD_COUNT,
                                yAxisIndex: 1);
                            // Until the data passes 80 the window stays fixed at 0 to 80.
                            _xRenderStartIndex = 0;
                            _xRenderEndIndex = renderCount;
                        }

                        // While suspended, each tick covers one interval ahead of the new point
                        // with grey. With interval 0.2 at index 11 the span is 2.0 to 2.2; at
                        // index 12 its end matches 11 * 0.2, so it is stretched to 2.4.
                        if (_suspend)
                        {
                            if (_lastSuspendSpan != null &&
                                _lastSuspendSpan.X2 == (_nextDataIndex - 1) * _intervalLeakCheck)
                            {
                                _lastSuspendSpan.X2 = _nextDataIndex * _intervalLeakCheck;
                            }
                            else
                            {
                                var suspendSpan = formsPlot1.Plot.AddHorizontalSpan(
                                    x1: (_nextDataIndex - 1) * _intervalLeakCheck,
                                    x2: _nextDataIndex * _intervalLeakCheck,
                                    Color.FromArgb(127, 199, 199, 187));
                                suspendSpan.BorderLineStyle = ScottPlot.LineStyle.None;
                                suspendSpan.IsVisible = _warningAreaVisible;
                                _spanList.Add(suspendSpan);
                                _lastSuspendSpan = suspendSpan;
                            }

                            // A suspension breaks the NG chain, so NG after it starts a new span.
                            _islastLeak = false;
                        }
                        else
                        {
                            // NG spans are drawn only when a threshold standard was chosen at
                            // cycle start; with a zero threshold every point counts as NG.
                            if (_lastOkLeakRateExist)
                            {
                                //建立NG区间
                                if (_currentLeakCheckInfo.LeakRate >= _qualificationLeakageRate)
                                {
                                    //往上扩延已有扇区
                                    if (_islastLeak && _lastSpan != null)
                                    {
                                        // Consecutive NG points stretch one span.
                                        _lastSpan.X2 = _nextDataIndex * _intervalLeakCheck;
                                    }
                                    else
                                    {
                                        // The first NG point after a passing or suspended one
                                        // opens a new span from that point.
                                        var span = formsPlot1.Plot.AddHorizontalSpan(
                                            x1: (_nextDataIndex - 1) * _intervalLeakCheck,
                                            x2: _nextDataIndex * _intervalLeakCheck,
                                            _warningColor);
                                        span.BorderLineStyle = ScottPlot.LineStyle.None;
                                        span.IsVisible = _warningAreaVisible;
                                        _spanList.Add(span);
                                        _lastSpan = span;
                                    }

                                    _islastLeak = true;
                                }
                                else
                                {
                                    // A point below the threshold ends the chain.
                                    _islastLeak = false;
                                }
                            }
                        }

                        formsPlot1.Refresh();
                    }
                }
            }));
        }

        private void leakRateCBox_CheckedChanged(object sender, EventArgs e)
        {
            SetLocks();
        }

        private void vacuumDegreeCBox_CheckedChanged(object sender, EventArgs e)
        {
            SetLocks();
        }

        private void SetLocks()
        {
            // Locking an axis freezes its limits, so panning and zooming leave the unchecked
            // series' axis unchanged.
            formsPlot1.Plot.YAxis.LockLimits(!leakRateCBox.Checked);
            formsPlot1.Plot.YAxis2.LockLimits(!vacuumDegreeCBox.Checked);
        }

        private void SaveRecord(LeakRateUnit leakRateUnit, VacuumDegreeUnit vacuumDegreeUnit)
        {
            // One chart-data file per check, named by the current time to the millisecond; every
            // record of the check points to it.
            string plotDataEntry = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt";

            // Chart data is saved even when no record follows, for example with no codes and empty
            // codes not allowed.
            if (_codes.Count > 0)
            {
                SavePlotData(plotDataEntry);
                foreach (var code in _codes)
                {
                    if (!string.IsNullOrWhiteSpace(code))
                    {
                        SaveSingleRecord(code, leakRateUnit, vacuumDegreeUnit, plotDataEntry);
                    }
                }
            }
            else
            {
                SavePlotData(plotDataEntry);
                if (_isAllowEmptyCode)
                {
                    SaveSingleRecord("N/A", leakRateUnit, vacuumDegreeUnit, plotDataEntry);
                }
            }
            // Counted once per check, however many records were written.
            Authentication.AddCheckTimes();
        }


        #region save plot data

        /// <summary>
        /// Packs threshold, interval, raw readings and span ranges for storage. Spans in the
        /// warning colour are tagged as warnings; grey suspend spans are tagged normal. Any failure
        /// is logged and rethrown with a short message for the handler to show.
        /// </summary>
        private void SavePlotData(string plotDataEntry)
        {
            try
            {
                var list = new List<HSpanArea>();
                foreach (var span in _spanList)
                {
                    list.Add(new HSpanArea()
                    {
                        X1 = span.X1, X2 = span.X2,
                        Tag = span.Color == _warningColor ? ColorTag.WarningColor : ColorTag.Normal
                    });
                }

                PlotData plotData = new PlotData()
                {
                    OkLeakRate = _qualificationLeakageRate,
                    IntervalLeakCheck = _intervalLeakCheck,
                    LeakRateDatas = _leakRateBufferDatas,
                    VacuumDegreeDatas = _vacuumDegreeBufferDatas,
                    HSpanAreas = list
                };

                PlotDataStorager.Save(plotDataEntry, plotData);
            }
            catch (Exception ex)
            {
                _logger.Error(string.Format("Chart data save failed:{0}", ex));
                throw new Exception("Chart data save failed:" + ex.Message);
            }
        }

        #endregion args

        /// <summary>
        /// Builds and stores one record. The result is "NA" without a threshold, "OK" below it and
        /// "NG" at or above it. PeakValue mode uses the recorded peaks; FinalValue shows the
        /// current rate but judges on the last plotted reading and takes the pressure from it too.
        /// </summary>
        private void SaveSingleRecord(string code,
            LeakRateUnit leakRateUnit,
            VacuumDegreeUnit vacuumDegreeUnit, string plotDataEntry)
        {
            var record = new CheckRecord();
            record.Code = code;
            // Stored as ticks and turned back into a date for the grid.
            record.Time = DateTime.Now.Ticks;
            record.PlotDataEntry = plotDataEntry;

            if (_judgment == LeakRateJudgment.PeakValue)
            {
                double leakRate = _leakRatePeakValue;
                record.LeakRate = leakRate.ToStringE2() + " " + leakRateUnit.GetDescription();
                record.LeakCheckPressure = _vaccumDegreePeakValue.ToStringE2() + " " +
                                           vacuumDegreeUnit.GetDescription();
                if (_qualificationLeakageRate == 0)
                {
                    record.Result = "NA";
                    record.OkLeakRate = "NA";
                }
                else if (leakRate < _qualificationLeakageRate)
                {
                    record.Result = "OK";
                    record.OkLeakRate = _qualificationLeakageRate.ToStringE2();
                }
                else
                {
                    record.Result = "NG";
                    record.OkLeakRate = _qualificationLeakageRate.ToStringE2();
                }
            }
            else
            {
                record.LeakRate = _currentLeakCheckInfo.LeakRate.ToStringE2() + " " +
                                  leakRateUnit.GetDescription();
                // Last() throws on an empty buffer, which happens when no point was plotted; the
                // handler then shows the save-failed message.
                record.LeakCheckPressure = _vacuumDegreeBufferDatas.Last().ToStringE2() + " " +
                                           vacuumDegreeUnit.GetDescription();
                if (_qualificationLeakageRate == 0)
                {
                    record.Result = "NA";
                    record.OkLeakRate = "NA";
                }
                else if (_leakRateBufferDatas.Last() < _qualificationLeakageRate)
                {
                    record.Result = "OK";
                    record.OkLeakRate = _qualificationLeakageRate.ToStringE2();
                }
                else
                {
                    record.Result = "NG";
                    record.OkLeakRate = _qualificationLeakageRate.ToStringE2();
                }
            }

            record.DetectorAccount = "NA";
            record.DetectorName = "NA";
            record.DeviceName = _currentDeviceConfiguration.DeviceName;
            // Each record is written in its own context and saved at once.
            using (var db = new CALDARODbContext())
            {
                db.CheckRecords.Add(record);
                db.SaveChanges();
            }

            lock (_locker)
            {
                // Keeps only the newest MAX_RECORD_COUNT records, dropping the oldest.
                _records.Add(record);
                if (_records.Count > MAX_RECORD_COUNT)
                {
                    _records.RemoveAt(0);
                }

                // Capped so the counter cannot overflow.
                if (_currentCount < int.MaxValue)
                {
                    _currentCount++;
                }
            }

            // Outside the lock: this waits for the UI thread, whose handlers take the lock too.
            SetDataGridViewRows(_records);
        }

        /// <summary>
        /// Rebuilds the grid newest first, numbering rows down from _currentCount. With 25 saved
        /// and 20 kept, rows run 25 down to 6.
        /// </summary>
        private void SetDataGridViewRows(List<CheckRecord> records)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => { SetDataGridViewRows(records); }));
                return;
            }

            dataGridView.Rows.Clear();
            int index = _currentCount;
            for (var i = records.Count - 1; i >= 0; i--)
            {
                var record = records[i];
                dataGridView.Rows.Add(index, record.Code, record.LeakRate, record.OkLeakRate,
                    record.LeakCheckPressure, record.Result, record.DeviceName,
                    new DateTime(record.Time).ToString("yyyy-MM-dd HH:mm:ss"));
                if (record.Result == "NG")
                {
                    // NG rows take the warning colour.
                    dataGridView.Rows[dataGridView.RowCount - 1].DefaultCellStyle.BackColor =
                        _warningColor;
                }

                index--;
            }

            // Runs after each saved record, clearing the code box for the next scan when auto
            // reset is on.
            if (autoResetCBox.Checked)
            {
                codeTBox.Text = "";
            }
        }

        private void intervalCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Items are in seconds, and the timer takes milliseconds. Existing series keep their
            // old spacing; the new one applies when the next series is created.
            _intervalLeakCheck = Convert.ToDouble(intervalCBox.Text);
            _plotUpdateTimer.Interval = _intervalLeakCheck * 1000;
        }

        /// <summary>
        /// Stops new samples first: the flag makes an in-flight handler return, then both handlers
        /// are removed before the device task stops.
        /// </summary>
        public void StopBgThreads()
        {
            _pageLoaded = false;
            _leakCheckDevice.InfoHandler -= LeakCheckDataHandler;
            _leakCheckDevice.ExceptionHandler -= LeakCheckExHandler;
            _leakCheckDevice.StopBGTask();
            // The page is disposed next, so its plot and peak timers stop for good.
            _plotUpdateTimer.Dispose();
            _peakValueUpdateTimer.Dispose();
        }

        /// <summary>
        /// Wipes the series and spans; if plotting is running, the next tick starts new series at
        /// index 1 and clears the raw buffers. ClearPlot runs directly here because this is already
        /// the UI thread.
        /// </summary>
        private void repaintBtn_Click(object sender, EventArgs e)
        {
            if (_leakRatePlot != null)
            {
                lock (_locker)
                {
                    _nextDataIndex = 1;
                    formsPlot1.Plot.Remove(_leakRatePlot);
                    formsPlot1.Plot.Remove(_vacuumDegreePlot);
                    _leakRatePlotData = new double[MAX_POINT_COUNT];
                    _vacuumDegreePlotData = new double[MAX_POINT_COUNT];
                    ClearPlot();
                }
            }
        }

        /// <summary>
        /// Clears the kept records and the grid; _currentCount is not reset, so numbering
        /// continues.
        /// </summary>
        private void clearBtn_Click(object sender, EventArgs e)
        {
            lock (_locker)
            {
                _records.Clear();
                dataGridView.Rows.Clear();
            }
        }

        /// <summary>
        /// Index 1 selects FinalValue and hides the delay and peak-reset controls, which only apply
        /// to PeakValue; any other index selects PeakValue.
        /// </summary>
        private void judgementCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (judgementCBox.SelectedIndex == 1)
            {
                _judgment = LeakRateJudgment.FinalValue;
                timeDelayNUDown.Visible = false;
                peakValueResetBtn.Visible = false;
                kryptonLabel15.Visible = false;
                kryptonLabel16.Visible = false;
            }
            else
            {
                _judgment = LeakRateJudgment.PeakValue;
                timeDelayNUDown.Visible = true;
                peakValueResetBtn.Visible = true;
                kryptonLabel15.Visible = true;
                kryptonLabel16.Visible = true;
            }
        }

        private void rescanBtn_Click(object sender, EventArgs e)
        {
            // Empties the code box and puts the cursor back for a new scan.
            codeTBox.Text = String.Empty;
            codeTBox.Focus();
        }

        /// <summary>
        /// With auto start on, Enter in the code box starts the device once the number of lines
        /// equals the configured count (1 to 10). With count 2, text "A\r\nB" splits into two codes
        /// and starts.
        /// </summary>
        private void codeTBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r' && autoStartCBox.Checked)
            {
                int codeMaxCount = Convert.ToInt32(codeMaxCountNUD.Value);
                string[] codes = codeTBox.Text.Replace("\n", "").Split(new[] {'\r'});

                // Any code longer than 100 characters blocks the start.
                if (codes.Any(x => x.Length > 100))
                {
                    KryptonMessageBox.Show(Properties.Resources.codeTooLongText,
                        _currentDeviceConfiguration.DeviceName,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (codes.Length == codeMaxCount)
                {
                    lock (_locker)
                    {
                        _codes.Clear();
                        _codes.AddRange(codes);
                    }

                    _leakCheckDevice.Start();
                }
            }
        }

        private void allowEmptyCodeCBox_CheckedChanged(object sender, EventArgs e)
        {
            // Read by runBtn_Click and SaveRecord, which may run off the UI thread, hence a
            // separate field.
            _isAllowEmptyCode = allowEmptyCodeCBox.Checked;
        }

        private void deviceSettingBtn_Click(object sender, EventArgs e)
        {
            // Polling is paused while the modal settings dialog uses the device and resumed after
            // it closes.
            _leakCheckDevice.Suspend();
            DeviceSettingPanel deviceSettingPanel =
                new DeviceSettingPanel(_leakCheckDevice, _currentDeviceConfiguration.DeviceName);
            deviceSettingPanel.ShowDialog();
            deviceSettingPanel.Dispose();
            _leakCheckDevice.Continue();
        }

        /// <summary>
        /// Shows a tooltip for the sample under the cursor. The X coordinate snaps to the nearest
        /// sample time; with interval 0.2 a cursor at 10.27 becomes 10.2, and 102 / 2 - 1 gives
        /// buffer index 50, the 51st point.
        /// </summary>
        private void formsPlot1_MouseMove(object sender, MouseEventArgs e)
        {
            pointTipsLabel.Visible = false;
            Point position = e.Location;
            double xCoordinate = formsPlot1.Plot.GetCoordinateX(position.X);
            double nearTickValue = GetNearTickValue(xCoordinate);

            if (nearTickValue < 0)
            {
                return;
            }

            // Only times up to the newest point have data.
            if (nearTickValue < _nextDataIndex * _intervalLeakCheck)
            {
                int index = ((int) (nearTickValue * 10)) / ((int) (_intervalLeakCheck * 10)) - 1;
                if (index >= _leakRateBufferDatas.Count || index < 0)
                    return;
                // Screen heights of both series at that sample; the pressure uses axis 1.
                int pixelY0 =
                    (int) formsPlot1.Plot.GetPixelY(GetLeakRateTick(_leakRateBufferDatas[index]));
                int pixelY1 =
                    (int) formsPlot1.Plot.GetPixelY(
                        GetLeakCheckPortPressureTick(_vacuumDegreeBufferDatas[index]), 1);

                // Within 15 pixels of both curves the tooltip shows both values; the resource text
                // uses '#' for line breaks.
                if (Math.Abs(position.Y - pixelY0) < 15 && Math.Abs(position.Y - pixelY1) < 15)
                {
                    pointTipsLabel.Text =
                        string.Format(Properties.Resources.plotFocusText1,
                            _leakRateBufferDatas[index], _vacuumDegreeBufferDatas[index], nearTickValue).Replace(
                            '#',
                            '\n');
                    // The tooltip is placed below and right of the cursor.
                    position.Y += pointTipsLabel.Height;
                    position.X += 8;
                    pointTipsLabel.Location = position;
                    pointTipsLabel.Visible = true;
                }
                else if (Math.Abs(position.Y - pixelY0) < 15)
                {
                    pointTipsLabel.Text = string.Format(Properties.Resources.plotFocusText2,
                        _leakRateBufferDatas[index], nearTickValue).Replace('#', '\n');
                    position.Y += pointTipsLabel.Height;
                    position.X += 8;
                    pointTipsLabel.Location = position;
                    pointTipsLabel.Visible = true;
                }
                else if (Math.Abs(position.Y - pixelY1) < 15)
                {
                    pointTipsLabel.Text = string.Format(Properties.Resources.plotFocusText3,
                        _vacuumDegreeBufferDatas[index], nearTickValue).Replace('#', '\n');
                    position.Y += pointTipsLabel.Height;
                    position.X += 8;
                    pointTipsLabel.Location = position;
                    pointTipsLabel.Visible = true;
                }
            }
        }

        /// <summary>
        /// Works in tenths, so the interval must be a multiple of 0.1 and at least 0.1; below that
        /// extendedInterval is 0 and the modulo throws. The search steps outward, testing the lower
        /// side first. With interval 0.5, x 1.37 rounds to 14, then 13 fails and 15 matches, giving
        /// 1.5.
        /// </summary>
        double GetNearTickValue(double xCoordinate)
        {
            //坐标扩大10倍后的数值
            int extendedXCoordinate = (int) (Math.Round(xCoordinate, 1) * 10);
            int extendedInterval = (int) (_intervalLeakCheck * 10);
            if (extendedXCoordinate % extendedInterval == 0)
            {
                return extendedXCoordinate / 10.0;
            }
            else
            {
                int index = 0;
                for (int i = 1; i <= extendedInterval; i++)
                {
                    index = extendedXCoordinate - i;
                    if (index % extendedInterval == 0)
                    {
                        return index / 10.0;
                    }

                    index = extendedXCoordinate + i;
                    if (index % extendedInterval == 0)
                    {
                        return index / 10.0;
                    }
                }

                return index / 10.0;
            }
        }

        private void formsPlot1_DoubleClick(object sender, EventArgs e)
        {
            // Restores the window the auto-scroll last set.
            formsPlot1.Plot.SetAxisLimits(_xRenderStartIndex, _xRenderEndIndex, -1, 24, yAxisIndex: 0);
            formsPlot1.Plot.SetAxisLimits(_xRenderStartIndex, _xRenderEndIndex, -1, MAX_RECORD_COUNT, yAxisIndex: 1);
        }

        private void peakValueResetBtn_Click(object sender, EventArgs e)
        {
            // While recording, the next higher reading becomes the new peak.
            _leakRatePeakValue = 0;
            _vaccumDegreePeakValue = 0;
        }

        private void timeDelayNUDown_ValueChanged(object sender, EventArgs e)
        {
            // Seconds become milliseconds, up to 60,000. A zero delay leaves the timer interval
            // alone; the handler then starts peak recording at once.
            _delayTime = Convert.ToInt32(timeDelayNUDown.Value * 1000);
            if (_delayTime > 0)
            {
                _peakValueUpdateTimer.Interval = _delayTime;
            }
        }

        private void warningAreaCBox_CheckedChanged(object sender, EventArgs e)
        {
            // The flag applies to spans created later. Existing spans, NG and suspend alike, are
            // toggled only when a threshold standard was active at cycle start.
            if (warningAreaCBox.Checked)
            {
                _warningAreaVisible = true;
                if (!_lastOkLeakRateExist)
                {
                    return;
                }

                if (_spanList.Count > 0)
                {
                    foreach (var hSpan in _spanList)
                    {
                        hSpan.IsVisible = true;
                    }

                    formsPlot1.Refresh();
                }
            }
            else
            {
                _warningAreaVisible = false;
                if (!_lastOkLeakRateExist)
                {
                    return;
                }

                if (_spanList.Count > 0)
                {
                    foreach (var hSpan in _spanList)
                    {
                        hSpan.IsVisible = false;
                    }

                    formsPlot1.Refresh();
                }
            }
        }

        /// <summary>
        /// Standards 0 to 3 enable exactly one device warning and take its value as the threshold;
        /// standard 4 disables all four and sets the threshold to 0. Device errors are logged and
        /// shown.
        /// </summary>
        private void qualifiedLeakageRateStandardCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (qualifiedLeakageRateStandardCBox.SelectedIndex == 0)
                {
                    _leakCheckDevice.SetWarning1Enable(true);
                    _leakCheckDevice.SetWarning2Enable(false);
                    _leakCheckDevice.SetWarning3Enable(false);
                    _leakCheckDevice.SetWarning4Enable(false);
                    _qualificationLeakageRate = _leakCheckDevice.GetWarning1Value();
                }
                else if (qualifiedLeakageRateStandardCBox.SelectedIndex == 1)
                {
                    _leakCheckDevice.SetWarning1Enable(false);
                    _leakCheckDevice.SetWarning2Enable(true);
                    _leakCheckDevice.SetWarning3Enable(false);
                    _leakCheckDevice.SetWarning4Enable(false);
                    _qualificationLeakageRate = _leakCheckDevice.GetWarning2Value();
                }
                else if (qualifiedLeakageRateStandardCBox.SelectedIndex == 2)
                {
                    _leakCheckDevice.SetWarning1Enable(false);
                    _leakCheckDevice.SetWarning2Enable(false);
                    _leakCheckDevice.SetWarning3Enable(true);
                    _leakCheckDevice.SetWarning4Enable(false);
                    _qualificationLeakageRate = _leakCheckDevice.GetWarning3Value();
                }
                else if (qualifiedLeakageRateStandardCBox.SelectedIndex == 3)
                {
                    _leakCheckDevice.SetWarning1Enable(false);
                    _leakCheckDevice.SetWarning2Enable(false);
                    _leakCheckDevice.SetWarning3Enable(false);
                    _leakCheckDevice.SetWarning4Enable(true);
                    _qualificationLeakageRate = _leakCheckDevice.GetWarning4Value();
                }
                else
                {
                    _leakCheckDevice.SetWarning1Enable(false);
                    _leakCheckDevice.SetWarning2Enable(false);
                    _leakCheckDevice.SetWarning3Enable(false);
                    _leakCheckDevice.SetWarning4Enable(false);
                    _qualificationLeakageRate = 0;
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                KryptonMessageBox.Show("Alarm threshold save failed:" + ex.Message,
                    _currentDeviceConfiguration.DeviceName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void leakageRateLabel2_MouseDown(object sender, MouseEventArgs e)
        {
            // Stores the grab point, in label coordinates.
            _leakRateLabel2IsDown = true;
            _mousePrePosition = new Point(e.X, e.Y);
        }

        private void leakageRateLabel2_MouseUp(object sender, MouseEventArgs e)
        {
            _leakRateLabel2IsDown = false;
        }

        /// <summary>
        /// The label moves with the cursor, so the grab point stays valid and the delta is the
        /// cursor's offset from it. A move that would leave the chart vertically is dropped whole,
        /// horizontal part included, and likewise the other way.
        /// </summary>
        private void leakageRateLabel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (_leakRateLabel2IsDown == false)
            {
                return;
            }

            int deltaY = e.Y - _mousePrePosition.Y;
            int deltaX = e.X - _mousePrePosition.X;
            if (leakageRateLabel2.Top + deltaY < 0 ||
                leakageRateLabel2.Top + deltaY + leakageRateLabel2.Height > formsPlot1.Height)
            {
                return;
            }

            if (leakageRateLabel2.Left + deltaX < 0 ||
                leakageRateLabel2.Left + deltaX + leakageRateLabel2.Width > formsPlot1.Width)
            {
                return;
            }

            leakageRateLabel2.Top += deltaY;
            leakageRateLabel2.Left += deltaX;
        }
    }
}
