// Tests of the pages and dialogs as the program joins them, on caldaro.db in the working directory
// and, for the leak-check pages, the detector stand-in (DetectorStandIn). They open forms, so the
// runner runs under Xvfb. Message boxes are answered with OK by a timer; clicks wait until no
// waiting box of a page's search is open.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using CALDARO.Database;
using CALDARO.Database.Model;
using CALDARO.DeviceProtocol.Modbus.LeakCheck;
using CALDARO.FENMERO.Page.DeviceManage;
using CALDARO.FENMERO.Page.DeviceSetting;
using CALDARO.FENMERO.Page.History;
using CALDARO.FENMERO.Page.LeakCheck;
using CALDARO.FENMERO.Page.UserManage;
using CALDARO.FENMERO.TipFrm;
using ComponentFactory.Krypton.Toolkit;
using ScottPlot.Plottable;
using Xunit;
using UserManagePage = CALDARO.FENMERO.Page.UserManagePage.UserManagePage;

namespace CALDARO.FENMERO.Tests
{
    /// <summary>
    /// Drives the program's pages and dialogs in-process on the test thread, pumping the Windows
    /// Forms message queue by hand instead of running Application.Run. Forms go through Show, which
    /// records them for Dispose and starts a timer that answers every enabled message box with OK
    /// and logs its caption. Tells and PumpUntil wait on those captions and on no WaitingForm being
    /// open. Controls are reached by name through Find, and private fields and methods by
    /// reflection. All tests share caldaro.db, so each tags the names, codes and files it creates
    /// with a random id.
    /// </summary>
    public class PagesTests : IDisposable
    {
        /// <summary>
        /// A port that does not exist: the leak-check page for a test device only fails to connect.
        /// </summary>
        private const string NoPort = "/tmp/pages-tests-no-port";
        /// <summary>
        /// The first eight hex digits of a new Guid. Every device name, code, plot entry and file a
        /// test creates carries this suffix, so queries never match rows left by other tests or
        /// runs.
        /// </summary>
        private readonly string _id = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly List<Form> _forms = new List<Form>();
        /// <summary>
        /// Captions of the boxes the closer timer has answered, in the order it answered them;
        /// Tells clears the list before each click.
        /// </summary>
        private readonly List<string> _messageCaptions = new List<string>();
        /// <summary>
        /// Pages whose background threads Dispose stops before any form is disposed.
        /// </summary>
        private readonly List<LeakCheckSinglePage> _leakCheckPages = new List<LeakCheckSinglePage>();
        private System.Windows.Forms.Timer _messageBoxCloser;
        /// <summary>
        /// Kept so that Dispose kills the detector processes only after the pages polling them have
        /// stopped.
        /// </summary>
        private DetectorStandIn _detector;

        public PagesTests()
        {
            // Creates the tables as the program does when its main form loads.
            using (MainForm mainForm = new MainForm())
            {
                // Init is private, so it is invoked by reflection on a form that is never shown,
                // only to create the tables.
                typeof(MainForm).GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mainForm, null);
            }
        }

        public void Dispose()
        {
            // A search that a page has begun ends before its form goes.
            Pump(0.5);
            // The order matters: threads stop first, then forms go, then the closer timer, and the
            // detector last, so no page thread is left reading a port whose process has already
            // been killed.
            _leakCheckPages.ForEach(x => x.StopBgThreads());
            _forms.ForEach(x => x.Dispose());
            _messageBoxCloser?.Dispose();
            _detector?.Dispose();
        }

        /// <summary>
        /// Shows the form (buttons click only when visible) and, on the first call, starts
        /// answering message boxes on this thread.
        /// </summary>
        private T Show<T>(T form) where T : Form
        {
            if (_messageBoxCloser == null)
            {
                // A Windows Forms timer ticks on the thread that created it, and only while that
                // thread pumps messages. A message box's modal loop also pumps, so the timer
                // reaches a box shown by a click further up the stack.
                _messageBoxCloser = new System.Windows.Forms.Timer { Interval = 100 };
                _messageBoxCloser.Tick += (s, e) =>
                {
                    // Boxes are matched by type name because their class is not public, and
                    // disabled ones are skipped. The list is copied before any box closes, and
                    // setting DialogResult on a modal form closes it.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && x.Enabled).ToList())
                    {
                        _messageCaptions.Add(box.Text);
                        box.DialogResult = DialogResult.OK;
                    }
                };
                _messageBoxCloser.Start();
            }
            // Recorded before showing, so Dispose also gets a form whose Show throws.
            _forms.Add(form);
            form.Show();
            // One DoEvents lets the messages queued by showing the form run before the caller
            // looks at its controls.
            Application.DoEvents();
            return form;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches every descendant. Single throws when the name is missing or occurs twice,
            // so a renamed control fails the test at once.
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void PumpUntil(Func<bool> condition)
        {
            // Twenty seconds is the ceiling for every wait in this class. On timeout, the final
            // Assert fails rather than returning quietly.
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end)
            {
                // The test thread has no message loop of its own, so DoEvents is what runs timers,
                // Invoke calls from background threads and the pages' handlers.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        private static void Pump(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            // Waits on the clock alone, so for any span under the 20 s ceiling the condition holds
            // when the loop ends and the check passes.
            PumpUntil(() => DateTime.Now >= end);
        }

        private static object Field(object owner, string name)
        {
            FieldInfo field = null;
            // Walks up the base types because GetField with NonPublic does not return a private
            // field declared on a base class. For an unknown name, the walk passes object and ends
            // in a NullReferenceException.
            for (Type type = owner.GetType(); field == null; type = type.BaseType)
            {
                field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
            }
            return field.GetValue(owner);
        }

        /// <summary>
        /// Does open, which shows a modal dialog, and hands the first open form that matches to
        /// answer, which closes it.
        /// </summary>
        private static void Answer(Func<Form, bool> match, Action<Form> answer, Action open)
        {
            // The timer has to run before open is called, because open blocks in the dialog's
            // modal loop, and only that loop pumps the timer's ticks.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    // Only visible forms are considered, so hidden forms that match are not handed
                    // to answer.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && match(x));
                    if (dialog != null)
                    {
                        // Stopped before answering, so the next tick cannot hand the same dialog
                        // over a second time while answer is still running.
                        timer.Stop();
                        answer(dialog);
                    }
                };
                timer.Start();
                open();
            }
        }

        private static bool Idle()
        {
            return !Application.OpenForms.OfType<WaitingForm>().Any();
        }

        private static void ClickCell(DataGridView grid, string column)
        {
            // OnCellContentClick is protected. Raising it directly runs the grid's
            // CellContentClick handlers for row 0 of the named column, without any mouse input or
            // on-screen layout.
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, 0) });
        }

        /// <summary>
        /// Does click and waits until its waiting box is closed and a message shown under caption.
        /// A waiting box left open would hold this thread in its modal loop, so a timer closes it
        /// after 20 s and the check fails.
        /// </summary>
        private void Tells(string caption, Action click)
        {
            _messageCaptions.Clear();
            // The watchdog is a UI timer too, so it still fires inside a WaitingForm's modal loop.
            // Its 20 s matches PumpUntil's ceiling.
            using (System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 20000 })
            {
                watchdog.Tick += (s, e) => Application.OpenForms.OfType<WaitingForm>().ToList().ForEach(x => x.Close());
                watchdog.Start();
                click();
                // Both conditions are needed: a caption logged while a search is still running is
                // not enough, because the click's work must also be over.
                PumpUntil(() => Idle() && _messageCaptions.Contains(caption));
            }
        }

        /// <summary>
        /// Tells with caldaro.db moved aside, as when the database cannot be reached: a query then
        /// finds no table.
        /// </summary>
        private void FailsWithoutDatabase(string caption, Action click)
        {
            // Moving the file keeps its rows for the tests that follow; the queries during the
            // click then run without it.
            File.Move("caldaro.db", "caldaro.db.aside");
            try
            {
                Tells(caption, click);
            }
            finally
            {
                // Removes any caldaro.db the failing queries made in the meantime, so the Move
                // back does not find a file in the way. File.Delete does nothing when no file
                // exists.
                File.Delete("caldaro.db");
                File.Move("caldaro.db.aside", "caldaro.db");
            }
        }

        private AddDevicePanel AddDevice(string name, string port = NoPort)
        {
            // The panel is returned because it stays open when the name is refused, and callers
            // read its DialogResult or its Text.
            AddDevicePanel panel = Show(new AddDevicePanel());
            Find<KryptonTextBox>(panel, "deviceNameTBox").Text = name;
            // Setting Text allows a port that is not in the combo's list, such as a pty path or
            // NoPort.
            Find<KryptonComboBox>(panel, "serialPortCBox").Text = port;
            Find<KryptonButton>(panel, "okBtn").PerformClick();
            return panel;
        }

        private static void DeleteDevices(string name)
        {
            using (CALDARODbContext db = new CALDARODbContext())
            {
                // Removes every configuration with the name, so calling it again from a finally
                // block after the test has already deleted is harmless.
                db.DeviceConfigurations.RemoveRange(db.DeviceConfigurations.Where(x => x.DeviceName == name));
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Starts the detector stand-in; a test on it settles toward the given leak rate. Its
        /// factory alarm 1 is 5.00E-07.
        /// </summary>
        private DetectorStandIn StartDetector(string leak)
        {
            _detector = new DetectorStandIn();
            _detector.Start(leak);
            return _detector;
        }

        /// <summary>
        /// Adds a device on the stand-in through the device dialog and shows the leak-check page
        /// that LeakCheckPage makes for it, once its first reading has arrived.
        /// </summary>
        private LeakCheckSinglePage ShowLeakCheckPage(DetectorStandIn detector, string name)
        {
            AddDevice(name, detector.Port);
            // LoadPage builds one tab per stored device and keeps that device's
            // LeakCheckSinglePage in the tab's Tag, which is how the page is picked out below.
            LeakCheckPage leakCheckPage = new LeakCheckPage { Dock = DockStyle.Fill };
            Show(new Form()).Controls.Add(leakCheckPage);
            leakCheckPage.LoadPage();
            LeakCheckSinglePage page = (LeakCheckSinglePage)Find<TabControl>(leakCheckPage, "tabControl").TabPages
                .Cast<TabPage>().Single(x => x.Text == name).Tag;
            _leakCheckPages.Add(page);
            KryptonLabel status = Find<KryptonLabel>(page, "currentWorkStatusLabel");
            // The label reads Standby only after a reading from the detector has reached the page
            // and been shown on the UI thread.
            PumpUntil(() => status.Text == Properties.Resources.leakDetectorStatus_Standby);
            return page;
        }

        private static List<CheckRecord> Records(params string[] codes)
        {
            using (CALDARODbContext db = new CALDARODbContext())
            {
                // Sorted by code, so callers can compare the result with codes given in ascending
                // order. A code with no record just gives a shorter list.
                return db.CheckRecords.Where(x => codes.Contains(x.Code)).OrderBy(x => x.Code).ToList();
            }
        }

        [Fact]
        public void MenuItemsPutTheirPagesIntoTheContentPanel()
        {
            MainForm form = Show(new MainForm());
            KryptonListBox menu = Find<KryptonListBox>(form, "menuListBox");
            Control.ControlCollection content = Find<KryptonSplitContainer>(form, "kryptonSplitContainer1").Panel2.Controls;
            // Raising SelectedIndex by one for each page walks the menu in its order from the
            // form's initial selection. After each step, the content panel must hold the new page
            // and nothing else.
            foreach (Type page in new[] { typeof(LeakCheckPage), typeof(HistoryPanel), typeof(DeviceManagePage) })
            {
                menu.SelectedIndex++;
                // Half a second lets the selection handler, and any loading it posts, finish
                // before the panel is checked.
                Pump(0.5);
                Assert.IsType(page, content.Cast<Control>().Single());
            }
        }

        [Fact]
        public void TwoCodesOfOneTestGiveOneRecordEach()
        {
            string name = "device-" + _id;
            string[] codes = { "A-" + _id, "B-" + _id };
            try
            {
                LeakCheckSinglePage page = ShowLeakCheckPage(StartDetector("1.0E-6"), name);
                // As a scanner types them: a code, Enter, the next code.
                Find<KryptonTextBox>(page, "codeTBox").Text = codes[0] + Environment.NewLine + codes[1];
                // One run with two codes. The check is that the page writes a separate record for
                // each line of the box.
                Find<KryptonButton>(page, "runBtn").PerformClick();
                // Records appear only when the detector's cycle ends, so this waits on the
                // database rather than on the page.
                PumpUntil(() => Records(codes).Count == 2);

                List<CheckRecord> records = Records(codes);
                Assert.Equal(codes, records.Select(x => x.Code));
                // The stand-in's leak rate is above alarm 1.
                Assert.All(records, x => Assert.Equal("NG", x.Result));
                // OkLeakRate stores the threshold in force as text in the same E-notation as the
                // leak rates.
                Assert.Equal("5.00E-07", records[0].OkLeakRate);
                // Both records point to a single saved curve, because they share one run.
                Assert.Single(records.Select(x => x.PlotDataEntry).Distinct());
                Assert.True(File.Exists("./PlotData/" + records[0].PlotDataEntry));
            }
            finally
            {
                DeleteDevices(name);
            }
        }

        /// <summary>
        /// The page's readings come from the test alone, as its device's polling hands them on:
        /// a peak above alarm 1 (5.00E-07), then a final value below it.
        /// </summary>
        [Fact]
        public void LeakCheckJudgesPeakOrFinalValueAndNAWithoutAlarm()
        {
            string name = "device-" + _id;
            try
            {
                LeakCheckSinglePage page = ShowLeakCheckPage(StartDetector("1.0E-6"), name);
                // Suspend stops the device's own readings from driving the page. The half-second
                // pump lets any reading already queued be handled before the hand-made samples
                // start.
                page.Suspend();
                Pump(0.5);
                // LeakCheckDataHandler is private, so it is invoked by reflection. Here it runs on
                // the UI thread, except for the last sample further down.
                MethodInfo handler = typeof(LeakCheckSinglePage).GetMethod("LeakCheckDataHandler", BindingFlags.NonPublic | BindingFlags.Instance);
                Action<LeakCheckDeviceStatus, double> sample = (status, leakRate) => handler.Invoke(page, new object[]
                {
                    new LeakCheckInfo { DeviceStatus = status, LeakRate = leakRate, LeakCheckPortPressure = 5, NGStatus4 = LeakCheckNGStatus.NG }
                });
                // Start, then 2.0E-6 twice, then a fall to 1.0E-7, then Standby: the peak is
                // 2.0E-6 and the final value 1.0E-7, which lie on either side of alarm 1 at
                // 5.00E-07.
                var samples = new[]
                {
                    (LeakCheckDeviceStatus.Start, 1.0E-9), (LeakCheckDeviceStatus.LeakDetecting, 2.0E-6),
                    (LeakCheckDeviceStatus.LeakDetecting, 2.0E-6), (LeakCheckDeviceStatus.LeakDetecting, 1.0E-7),
                    (LeakCheckDeviceStatus.Standby, 1.0E-7)
                };
                Func<string, int, CheckRecord> test = (code, count) =>
                {
                    Find<KryptonTextBox>(page, "codeTBox").Text = code;
                    Find<KryptonButton>(page, "runBtn").PerformClick();
                    // count can hold back the last sample, so a run can be left in LeakDetecting
                    // and closed later from another thread.
                    foreach (var (status, leakRate) in samples.Take(count))
                    {
                        sample(status, leakRate);
                        // The plot samples the latest reading every 0.2 s.
                        Pump(0.5);
                    }
                    // Only the full sequence ends in Standby and therefore in a record; a shorter
                    // one returns null.
                    return count < samples.Length ? null : Records(code).Single();
                };

                // Alarm 4 chosen, and back to Standby from a calibration before any plot tick has
                // made the series: the page stays connected and shows alarm 4's NG status.
                KryptonComboBox standard = Find<KryptonComboBox>(page, "qualifiedLeakageRateStandardCBox");
                standard.SelectedIndex = 3;
                sample(LeakCheckDeviceStatus.VacuumCalibrating, 0);
                sample(LeakCheckDeviceStatus.Standby, 0);
                // connectStatusLabel is a ToolStripStatusLabel, not a Control, so Find cannot
                // reach it and it is read through its field.
                Assert.Equal(Properties.Resources.connText, ((ToolStripStatusLabel)Field(page, "connectStatusLabel")).Text);
                Assert.Equal(Properties.Resources.ngStatus, Find<KryptonLabel>(page, "leakCheckNGStatuslabel").Text);
                // Back to the first standard for the runs that follow.
                standard.SelectedIndex = 0;

                // With judgement index 0 the peak decides: 2.0E-6 is above 5.00E-07, so NG.
                // StartsWith allows for text after the number and its space.
                CheckRecord peak = test("peak-" + _id, samples.Length);
                Assert.StartsWith("2.00E-06 ", peak.LeakRate);
                Assert.Equal("NG", peak.Result);

                // Index 1 judges by the final value instead: 1.0E-7 is below 5.00E-07, so OK.
                Find<KryptonComboBox>(page, "judgementCBox").SelectedIndex = 1;
                CheckRecord final = test("final-" + _id, samples.Length);
                Assert.StartsWith("1.00E-07 ", final.LeakRate);
                Assert.Equal("OK", final.Result);

                standard.SelectedIndex = 4;
                // With standard index 4 there is no alarm, so the record carries NA both as its
                // result and as its threshold.
                CheckRecord none = test("none-" + _id, samples.Length);
                Assert.Equal(new[] { "NA", "NA" }, new[] { none.Result, none.OkLeakRate });

                // The closing sample comes from the device's thread, which saves the record and
                // then waits for the UI thread to list it. Until the UI thread pumps again, its
                // handlers (the clear button, the plot tick) can still take the page's lock.
                string threadCode = "thread-" + _id;
                // All samples but the closing Standby, so this run is still in LeakDetecting.
                test(threadCode, samples.Length - 1);
                KryptonLabel status = Find<KryptonLabel>(page, "currentWorkStatusLabel");
                // Run on a pool thread, so the save and the wait for the UI thread happen off the
                // UI thread, as they do from the device's polling.
                Task save = Task.Run(() => sample(LeakCheckDeviceStatus.Standby, 1.0E-7));
                PumpUntil(() => status.Text == Properties.Resources.leakDetectorStatus_Standby);
                // Sleeping instead of pumping keeps the UI thread from listing the record, so the
                // device thread stays inside its wait.
                for (DateTime end = DateTime.Now.AddSeconds(20); Records(threadCode).Count == 0 && DateTime.Now < end;)
                {
                    Thread.Sleep(50);
                }
                // A margin for the device thread to move from saving to its wait once the record
                // is visible.
                Thread.Sleep(300);
                object locker = Field(page, "_locker");
                // Getting _locker within 2 s shows the device thread waits for the UI thread
                // without holding the page's lock. Otherwise the clear button or the plot tick
                // would block once the UI thread pumped.
                bool free = Monitor.TryEnter(locker, 2000);
                if (free)
                {
                    Monitor.Exit(locker);
                }
                // Pumping now serves the device thread's call, so the task ends before the
                // assertion and before Dispose.
                PumpUntil(() => save.IsCompleted);
                Assert.True(free);
            }
            finally
            {
                DeleteDevices(name);
            }
        }

        [Fact]
        public void DetectorSettingIsWrittenAndANonNumberRefused()
        {
            // A bare device is used rather than a page, and the settings panel is given it
            // directly.
            LeakCheckDevice device = new LeakCheckDevice(StartDetector("3.0E-7").Port, 9600, Parity.None, StopBits.One);
            try
            {
                Func<DeviceSettingPanel> open = () =>
                {
                    DeviceSettingPanel panel = Show(new DeviceSettingPanel(device, "D"));
                    // A non-empty base-value box shows that the panel's first read from the
                    // detector has finished.
                    PumpUntil(() => Idle() && Find<KryptonTextBox>(panel, "warningBaseValueTBox").Text != "");
                    return panel;
                };
                DeviceSettingPanel first = open();
                Find<KryptonTextBox>(first, "warningBaseValueTBox").Text = "3.2";
                Find<KryptonButton>(first, "warningBaseValueBtn").PerformClick();
                // A second panel reads the value from the detector anew, so seeing 3.2 there
                // proves the write reached the detector; the check below shows it is held as 32.
                Assert.Equal("3.2", Find<KryptonTextBox>(open(), "warningBaseValueTBox").Text);

                Find<KryptonTextBox>(first, "warningBaseValueTBox").Text = "abc";
                Find<KryptonButton>(first, "warningBaseValueBtn").PerformClick();
                // The refusal is reported under the panel's own caption, and the detector still
                // holds the earlier 32.
                PumpUntil(() => _messageCaptions.Contains(first.Text));
                Assert.Equal(32, device.GetWarning1BaseValue());
            }
            finally
            {
                device.StopBGTask();
            }
        }

        [Fact]
        public void HistoryListsPagesAndExportsMatchingRecordsAndShowsTheirCurve()
        {
            string code = "H-" + _id;
            string entry = "plot-" + _id;
            // The target of the successful export; the final block deletes it.
            string path = Path.Combine(Path.GetTempPath(), code + ".xlsx");
            // The start time picker is checked and set to the time the page is made.
            HistoryPanel panel = new HistoryPanel { Dock = DockStyle.Fill };
            // Saved under entry so that every record below can point at one curve.
            PlotDataStorager.Save(entry, new PlotData
            {
                IntervalLeakCheck = 0.2,
                HSpanAreas = new List<HSpanArea>(),
                LeakRateDatas = new List<double> { 1.0E-7, 1.0E-6 },
                VacuumDegreeDatas = new List<double> { 20, 10 }
            });
            using (CALDARODbContext db = new CALDARODbContext())
            {
                // 20 OK and one NG record with the code, one OK record without it.
                for (int i = 0; i < 22; i++)
                {
                    db.CheckRecords.Add(new CheckRecord
                    {
                        Code = i < 21 ? code + "-" + i : "other-" + _id, LeakRate = "1.00E-06", OkLeakRate = "5.00E-07",
                        LeakCheckPressure = "1.00E+01", Result = i == 20 ? "NG" : "OK", PlotDataEntry = entry,
                        Time = DateTime.Now.Ticks + i
                    });
                }
                db.SaveChanges();
            }

            Find<KryptonTextBox>(panel, "codeTBox").Text = code;
            // The filters are set before the panel is shown, so its first search already uses
            // them: 20 OK records match, while the NG record and the other code do not.
            Find<KryptonComboBox>(panel, "resultCBox").SelectedItem = "OK";
            Show(new Form()).Controls.Add(panel);
            KryptonDataGridView grid = Find<KryptonDataGridView>(panel, "dataGridView");
            KryptonLabel pageCount = Find<KryptonLabel>(panel, "maxPageCountLabel");
            PumpUntil(() => Idle() && grid.Rows.Count == 20 && pageCount.Text == "1");
            // Ten rows per page splits the 20 matches over 2 pages.
            Find<KryptonComboBox>(panel, "pageSizeCBox").SelectedItem = "10";
            PumpUntil(() => Idle() && grid.Rows.Count == 10 && pageCount.Text == "2");
            Assert.All(grid.Rows.Cast<DataGridViewRow>(), x =>
            {
                // Column 1 holds the code and column 5 the result.
                Assert.StartsWith(code + "-", (string)x.Cells[1].Value);
                Assert.Equal("OK", x.Cells[5].Value);
            });
            Find<KryptonButton>(panel, "nextPageBtn").PerformClick();
            // Column 0 is the row's running number, which is 11 on the second page of ten.
            PumpUntil(() => Idle() && grid.Rows.Count == 10 && (int)grid.Rows[0].Cells[0].Value == 11 && Find<KryptonTextBox>(panel, "pageIndexTBox").Text == "2");
            string heading = Find<KryptonGroupBox>(panel, "kryptonGroupBox1").Values.Heading;
            // The heading is read first, because the failed search is reported under the group box
            // heading.
            FailsWithoutDatabase(heading, () => Find<KryptonButton>(panel, "firstPageBtn").PerformClick());

            // Leak rates 1E-07 and 1E-06 sit on the ticks at 12 and 14.
            double[] shown = null;
            Answer(x => x is HistoryLeakRatePlotForm, x =>
            {
                // The plot form keeps its series in a private field, so the values actually drawn
                // are read from there.
                shown = ((SignalPlot)Field(x, "_leakRatePlot")).Ys;
                x.Close();
            }, () => ClickCell(grid, "plot"));
            Assert.Equal(new[] { 12.0, 14.0 }, shown);

            // Mono's save dialog is answered through its own fields.
            Action<Control, string> export = (owner, file) => Answer(x => x.GetType().Name == "DialogForm", x =>
            {
                // The visible form is only the dialog's window. Its owner field leads to the
                // dialog, whose file-name box and save button are filled in and clicked.
                object dialog = Field(x, "owner");
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = file;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            }, () => Find<KryptonButton>(owner, "exportBtn").PerformClick());
            // A file that cannot be written, in a folder that does not exist: the failure is shown.
            string unwritable = Path.Combine(Path.GetTempPath(), "missing-" + _id, code + ".xlsx");
            // The plot form has its own export button, so the unwritable path is tried from it and
            // from the history panel, each reporting under its own caption.
            HistoryLeakRatePlotForm plotForm = Show(new HistoryLeakRatePlotForm(PlotDataStorager.Read(entry)));
            foreach (var (owner, caption) in new[] { ((Control)panel, heading), (plotForm, plotForm.Text) })
            {
                Tells(caption, () => export(owner, unwritable));
            }

            _messageCaptions.Clear();
            // Exports to a writable temp path. Success is taken as any message once no waiting box
            // is open.
            export(panel, path);
            try
            {
                PumpUntil(() => Idle() && _messageCaptions.Any());
                // The header row gives the keys of each row. Only the 20 matching OK records were
                // written.
                var rows = MiniExcelLibs.MiniExcel.Query(path, useHeaderRow: true).Cast<IDictionary<string, object>>().ToList();
                Assert.Equal(20, rows.Count);
                Assert.All(rows, x => Assert.Equal("OK", x["Result"]));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void AddedDeviceShowsInDevicePageAndAsLeakCheckTab()
        {
            string name = "device-" + _id;
            try
            {
                // OK means the dialog accepted the name and closed itself.
                Assert.Equal(DialogResult.OK, AddDevice(name).DialogResult);

                DeviceManagePage devicePage = new DeviceManagePage { Dock = DockStyle.Fill };
                // The filter is set before showing, so the first search finds only this device.
                Find<KryptonTextBox>(devicePage, "deviceNameTBox").Text = name;
                Show(new Form()).Controls.Add(devicePage);
                KryptonDataGridView grid = Find<KryptonDataGridView>(devicePage, "dataGridView");
                PumpUntil(() => Idle() && grid.Rows.Count == 1 && (string)grid.Rows[0].Cells[1].Value == name);
                FailsWithoutDatabase(Find<KryptonGroupBox>(devicePage, "kryptonGroupBox1").Values.Heading,
                    () => Find<KryptonButton>(devicePage, "firstPageBtn").PerformClick());

                // Never shown: LoadPage alone fills the tab control from the database.
                LeakCheckPage leakCheckPage = new LeakCheckPage();
                leakCheckPage.LoadPage();
                TabControl tabs = Find<TabControl>(leakCheckPage, "tabControl");
                Assert.Contains(tabs.TabPages.Cast<TabPage>(), x => x.Text == name);

                DeleteDevices(name);
                // Reloading rebuilds the tabs from the database, so the deleted device's tab is
                // gone.
                leakCheckPage.LoadPage();
                Assert.DoesNotContain(tabs.TabPages.Cast<TabPage>(), x => x.Text == name);
            }
            finally
            {
                DeleteDevices(name);
            }
        }

        [Fact]
        public void DuplicateDeviceNameIsRefused()
        {
            string name = "device-" + _id;
            try
            {
                AddDevice(name);
                AddDevicePanel second = AddDevice(name);
                PumpUntil(() => _messageCaptions.Contains(second.Text));
                // The refused dialog stays open, and the database keeps a single row for the name.
                Assert.True(second.Visible);
                using (CALDARODbContext db = new CALDARODbContext())
                {
                    Assert.Equal(1, db.DeviceConfigurations.Count(x => x.DeviceName == name));
                }
            }
            finally
            {
                DeleteDevices(name);
            }
        }

        [Fact]
        public void UserIsAddedDisabledAndDeleted()
        {
            string account = "user-" + _id;
            AddUserPanel addUserPanel = Show(new AddUserPanel());
            Find<KryptonTextBox>(addUserPanel, "accountTBox").Text = account;
            Find<KryptonTextBox>(addUserPanel, "userNameTBox").Text = "Test User";
            Find<KryptonTextBox>(addUserPanel, "passwordTBox").Text = "secret";
            Find<KryptonButton>(addUserPanel, "okBtn").PerformClick();

            // The data maintenance form shows the user page; its first search uses the account box.
            DataMaintenanceForm form = new DataMaintenanceForm();
            // Found before the form is shown, so the account filter is in place when the page's
            // first search runs.
            UserManagePage page = Find<UserManagePage>(form, "userManagePage");
            Find<KryptonTextBox>(page, "accountTBox").Text = account;
            Show(form);
            KryptonDataGridView grid = Find<KryptonDataGridView>(page, "dataGridView");
            PumpUntil(() => Idle() && grid.Rows.Count == 1 && (string)grid.Rows[0].Cells[1].Value == account);
            FailsWithoutDatabase(Find<KryptonGroupBox>(page, "kryptonGroupBox1").Values.Heading,
                () => Find<KryptonButton>(page, "userQueryBtn").PerformClick());

            Func<User> stored = () =>
            {
                using (CALDARODbContext db = new CALDARODbContext())
                {
                    return db.Users.SingleOrDefault(x => x.Account == account);
                }
            };
            // The user is stored as enabled when added.
            Assert.True(stored().Enable);
            // These button columns change the stored user at once. Any confirmation box they show
            // is answered inside its modal loop by the closer timer.
            ClickCell(grid, "Disable1");
            Assert.False(stored().Enable);
            ClickCell(grid, "Delete");
            Assert.Null(stored());
        }

        [Fact]
        public void ArchiveMovesPlotDataAndRemovesRecord()
        {
            string entry = "plot-" + _id;
            string folder = Path.Combine(Path.GetTempPath(), "archive-" + _id);
            PlotDataStorager.Save(entry, new PlotData
            {
                HSpanAreas = new List<HSpanArea>(),
                LeakRateDatas = new List<double> { 1.5E-7 },
                VacuumDegreeDatas = new List<double> { 20 }
            });
            using (CALDARODbContext db = new CALDARODbContext())
            {
                // The record's time lies before the archive date chosen below, so archiving
                // selects it.
                db.CheckRecords.Add(new CheckRecord
                {
                    Code = entry, LeakRate = "1.50E-07", OkLeakRate = "1.00E-06", LeakCheckPressure = "2.00E+01",
                    Result = "OK", PlotDataEntry = entry, Time = new DateTime(2000, 1, 1, 12, 0, 0).Ticks
                });
                db.SaveChanges();
            }

            DataMaintenanceForm form = Show(new DataMaintenanceForm());
            PumpUntil(() => Idle() && Find<KryptonDataGridView>(form, "dataGridView").Rows.Count > 0);
            Find<KryptonDateTimePicker>(form, "archiveDTPicker").Value = new DateTime(2000, 1, 2);
            Find<KryptonTextBox>(form, "folderTBox").Text = folder;
            // Archiving moves the plot file into the folder and removes the record, as checked
            // below.
            Find<KryptonButton>(form, "archiveBtn").PerformClick();
            PumpUntil(() => _messageCaptions.Contains(form.Text));

            // The moved file keeps its text content, which begins with the qualified leakage rate.
            Assert.StartsWith("Qualified Leakage Rate", File.ReadAllText(Path.Combine(folder, entry)));
            Assert.False(File.Exists("./PlotData/" + entry));
            using (CALDARODbContext db = new CALDARODbContext())
            {
                Assert.False(db.CheckRecords.Any(x => x.PlotDataEntry == entry));
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void LanguageChoiceIsWritten()
        {
            // Opens the configuration anew on each call, so the value read is the one saved to
            // disk.
            Func<string> storedLang = () =>
                ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["lang"].Value;
            string original = storedLang();
            try
            {
                // 1 then 0, so each index is seen written, and the loop ends back on index 0.
                foreach (int lang in new[] { 1, 0 })
                {
                    LanguageForm form = Show(new LanguageForm());
                    Find<KryptonComboBox>(form, "languageCBox").SelectedIndex = lang;
                    Find<KryptonButton>(form, "okBtn").PerformClick();
                    Assert.Equal(lang.ToString(), storedLang());
                }
            }
            finally
            {
                // Restores the value found before the test, whichever index the loop stopped at.
                Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                configuration.AppSettings.Settings["lang"].Value = original;
                configuration.Save();
            }
        }
    }
}
