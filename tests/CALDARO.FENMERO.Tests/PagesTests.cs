// Tests of the pages and dialogs as the program joins them, on caldaro.db in the working directory.
// They open forms, so the runner runs under Xvfb. Message boxes are answered with OK by a timer;
// clicks wait until no waiting box of a page's search is open.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CALDARO.Database;
using CALDARO.Database.Model;
using CALDARO.FENMERO.Page.DeviceManage;
using CALDARO.FENMERO.Page.LeakCheck;
using CALDARO.FENMERO.Page.UserManage;
using CALDARO.FENMERO.TipFrm;
using ComponentFactory.Krypton.Toolkit;
using Xunit;
using UserManagePage = CALDARO.FENMERO.Page.UserManagePage.UserManagePage;

namespace CALDARO.FENMERO.Tests
{
    public class PagesTests : IDisposable
    {
        /// <summary>
        /// A port that does not exist: the leak-check page for a test device only fails to connect.
        /// </summary>
        private const string NoPort = "/tmp/pages-tests-no-port";
        private readonly string _id = Guid.NewGuid().ToString("N").Substring(0, 8);
        private readonly List<Form> _forms = new List<Form>();
        private readonly List<string> _messageCaptions = new List<string>();
        private System.Windows.Forms.Timer _messageBoxCloser;

        public PagesTests()
        {
            // Creates the tables as the program does when its main form loads.
            using (MainForm mainForm = new MainForm())
            {
                typeof(MainForm).GetMethod("Init", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(mainForm, null);
            }
        }

        public void Dispose()
        {
            _forms.ForEach(x => x.Dispose());
            _messageBoxCloser?.Dispose();
        }

        /// <summary>
        /// Shows the form (buttons click only when visible) and, on the first call, starts
        /// answering message boxes on this thread.
        /// </summary>
        private T Show<T>(T form) where T : Form
        {
            if (_messageBoxCloser == null)
            {
                _messageBoxCloser = new System.Windows.Forms.Timer { Interval = 100 };
                _messageBoxCloser.Tick += (s, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "MessageBoxForm" && x.Enabled).ToList())
                    {
                        _messageCaptions.Add(box.Text);
                        box.DialogResult = DialogResult.OK;
                    }
                };
                _messageBoxCloser.Start();
            }
            _forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        private static void PumpUntil(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(condition());
        }

        private static bool Idle()
        {
            return !Application.OpenForms.OfType<WaitingForm>().Any();
        }

        private static void ClickCell(DataGridView grid, string column)
        {
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns[column].Index, 0) });
        }

        private AddDevicePanel AddDevice(string name)
        {
            AddDevicePanel panel = Show(new AddDevicePanel());
            Find<KryptonTextBox>(panel, "deviceNameTBox").Text = name;
            Find<KryptonComboBox>(panel, "serialPortCBox").Text = NoPort;
            Find<KryptonButton>(panel, "okBtn").PerformClick();
            return panel;
        }

        private static void DeleteDevices(string name)
        {
            using (CALDARODbContext db = new CALDARODbContext())
            {
                db.DeviceConfigurations.RemoveRange(db.DeviceConfigurations.Where(x => x.DeviceName == name));
                db.SaveChanges();
            }
        }

        [Fact]
        public void AddedDeviceShowsInDevicePageAndAsLeakCheckTab()
        {
            string name = "device-" + _id;
            try
            {
                Assert.Equal(DialogResult.OK, AddDevice(name).DialogResult);

                DeviceManagePage devicePage = new DeviceManagePage { Dock = DockStyle.Fill };
                Find<KryptonTextBox>(devicePage, "deviceNameTBox").Text = name;
                Show(new Form()).Controls.Add(devicePage);
                KryptonDataGridView grid = Find<KryptonDataGridView>(devicePage, "dataGridView");
                PumpUntil(() => Idle() && grid.Rows.Count == 1 && (string)grid.Rows[0].Cells[1].Value == name);

                LeakCheckPage leakCheckPage = new LeakCheckPage();
                leakCheckPage.LoadPage();
                TabControl tabs = Find<TabControl>(leakCheckPage, "tabControl");
                Assert.Contains(tabs.TabPages.Cast<TabPage>(), x => x.Text == name);

                DeleteDevices(name);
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
            UserManagePage page = Find<UserManagePage>(form, "userManagePage");
            Find<KryptonTextBox>(page, "accountTBox").Text = account;
            Show(form);
            KryptonDataGridView grid = Find<KryptonDataGridView>(page, "dataGridView");
            PumpUntil(() => Idle() && grid.Rows.Count == 1 && (string)grid.Rows[0].Cells[1].Value == account);

            Func<User> stored = () =>
            {
                using (CALDARODbContext db = new CALDARODbContext())
                {
                    return db.Users.SingleOrDefault(x => x.Account == account);
                }
            };
            Assert.True(stored().Enable);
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
            Find<KryptonButton>(form, "archiveBtn").PerformClick();
            PumpUntil(() => _messageCaptions.Contains(form.Text));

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
            Func<string> storedLang = () =>
                ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["lang"].Value;
            string original = storedLang();
            try
            {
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
                Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                configuration.AppSettings.Settings["lang"].Value = original;
                configuration.Save();
            }
        }
    }
}
