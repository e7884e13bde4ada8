/*
 * Runs the borderless main window. Its load handler creates the SQLite tables and seeds a first
 * admin account, and the left menu list swaps pages into the right split panel. Menu entries 0–2
 * show pages that are created once with the form and reused on every selection. Entries 3 and 4
 * open modal dialogs and then restore the previous selection. Mouse-downs on the header are
 * forwarded to Windows as caption clicks so that the window can be dragged.
 */
using ComponentFactory.Krypton.Toolkit;
using NLog;
using CALDARO.Database;
using CALDARO.FENMERO.Page.DeviceManage;
using CALDARO.FENMERO.Page.History;
using CALDARO.FENMERO.Page.LeakCheck;
using CALDARO.FENMERO.Page.UserManagePage;
using CALDARO.FENMERO.TipFrm;
using System;
using System.Configuration;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CALDARO.FENMERO
{
    public partial class MainForm : Form
    {
        private Logger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Each page is built once, when the form is built, so a page keeps its state across menu
        /// switches; Controls.Clear only removes it from the panel and does not dispose it.
        /// </summary>
        private UserManagePage _userManagePage = new UserManagePage();

        private LeakCheckPage _leakCheckPage = new LeakCheckPage();
        private HistoryPanel _historyPanel = new HistoryPanel();
        private DeviceManagePage _deviceManagePage = new DeviceManagePage();

        /// <summary>
        /// Index of the page now shown in the right panel, or -1 for none. Dialog entries 3 and 4
        /// use it to restore the selection.
        /// </summary>
        private int _menuLastIndex = -1;

        private int _initialHeight;//窗口初始高度
        private int _initialWidth;//窗口初始宽度
        private int _initialY;//窗口初始纵坐标
        private int _initialX;//窗口初始横坐标

        /// <summary>
        /// Sending WM_NCLBUTTONDOWN with HTCAPTION makes Windows treat the click as a press on a
        /// title bar, so it starts moving the window.
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 0xA1;
        private const int HTCAPTION = 2;

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ReleaseCapture must come first: the control that got the mouse-down holds the capture,
        /// and Windows cannot start the move while it does.
        /// </summary>
        private void headerPanel_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
        }

        private void hideBtn_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void MainForm_Load(object sender, EventArgs e)
        {
            Init();
        }

        #region 业务方法

        /// <summary>
        /// Any failure during start-up (schema creation or user seeding) is logged, shown in a
        /// message box, and ends the application.
        /// </summary>
        private void Init()
        {
            try
            {
                _logger.Trace("Program Initializing...");

                // Records the window's size and position as they are when the form loads.
                _initialHeight = this.Height;
                _initialWidth = this.Width;
                _initialX = this.Location.X;
                _initialY = this.Location.Y;

                //初始化SQLite数据库及数据表
                using (SQLiteConnection connection = new SQLiteConnection("Data Source=caldaro.db;Version=3;BusyTimeout=5000;Default Timeout=10"))
                {
                    connection.Open();
                    using (SQLiteCommand command = new SQLiteCommand())
                    {
                        command.Connection = connection;
                        // CREATE TABLE IF NOT EXISTS makes each statement a no-op on later runs;
                        // it does not alter an existing table whose columns differ.
                        command.CommandText = "CREATE TABLE IF NOT EXISTS CheckRecords (Id INTEGER PRIMARY KEY, Code TEXT NOT NULL," +
                            "LeakRate TEXT NOT NULL,OkLeakRate TEXT NOT NULL,LeakCheckPressure TEXT NOT NULL,Result TEXT NOT NULL," +
                            "DetectorAccount TEXT,DetectorName TEXT,DeviceName TEXT,PlotDataEntry TEXT,Time INTEGER);";
                        command.ExecuteNonQuery();

                        command.CommandText = "CREATE TABLE IF NOT EXISTS Users (Id INTEGER PRIMARY KEY, Account TEXT NOT NULL," +
                            "UserName TEXT NOT NULL,Password TEXT NOT NULL,Authority INTEGER NOT NULL,Enable INTEGER NOT NULL,LastUpdateTime INTEGER,CreateTime INTEGER);";
                        command.ExecuteNonQuery();

                        command.CommandText = "CREATE TABLE IF NOT EXISTS DeviceConfigurations (Id INTEGER PRIMARY KEY, DeviceName TEXT NOT NULL," +
                            "Protocol INTEGER NOT NULL,SerialPortNo TEXT NOT NULL,BaudRate INTEGER NOT NULL,DataBit INTEGER NOT NULL," +
                            "Parity INTEGER NOT NULL,StopBit INTEGER NOT NULL,Enable INTEGER NOT NULL,LastUpdateTime INTEGER,CreateTime INTEGER);";
                        command.ExecuteNonQuery();
                    }
                    connection.Close();
                }

                // The tables must already exist by this point, because the context queries Users
                // right after the raw SQL above created them.
                using (CALDARODbContext caldaRoDbContext = new CALDARODbContext())
                {
                    //如果没有用户，添加一个默认的管理员用户
                    if (caldaRoDbContext.Users.Count() == 0)
                    {
                        // The seeded admin's password is taken verbatim from the adminPassword app
                        // setting. CreateTime is stored as DateTime ticks, matching the INTEGER
                        // column.
                        var defaultUser = new Database.Model.User
                        {
                            Account = "admin",
                            UserName = "Admin",
                            Authority = Database.Model.UserAuthority.Admin,
                            Password = ConfigurationManager.AppSettings["adminPassword"],
                            CreateTime = DateTime.Now.Ticks,
                            Enable = true,
                        };
                        caldaRoDbContext.Users.Add(defaultUser);

                        caldaRoDbContext.SaveChanges();
                    }
                }
                _logger.Trace("program started successfully.");
            }
            catch (Exception ex)
            {
                _logger.Error(ex);
                KryptonMessageBox.Show(Properties.Resources.initializeError, this.titleLabel.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        #endregion

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Toggles between normal and maximized and swaps the button icon to match the state it now
        /// offers.
        /// </summary>
        private void maxBtn_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
                maxBtn.Values.Image = global::CALDARO.FENMERO.Properties.Resources.form_restore;
            }
            else
            {
                WindowState = FormWindowState.Normal;
                maxBtn.Values.Image = global::CALDARO.FENMERO.Properties.Resources.form_max;
            }
        }

        /// <summary>
        /// Each branch except the dialog ones clears the right panel first, so at most one page is
        /// docked there at a time.
        /// </summary>
        private void menuListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (menuListBox.SelectedIndex == 0)
            {
                kryptonSplitContainer1.Panel2.Controls.Clear();
                _leakCheckPage.Dock = DockStyle.Fill;
                // Only the leak-check page is reloaded on every selection, including the
                // re-selection made after a dialog closes.
                _leakCheckPage.LoadPage();
                kryptonSplitContainer1.Panel2.Controls.Add(_leakCheckPage);
                _menuLastIndex = 0;
            }
            else if (menuListBox.SelectedIndex == 1)
            {
                kryptonSplitContainer1.Panel2.Controls.Clear();
                _historyPanel.Dock = DockStyle.Fill;
                kryptonSplitContainer1.Panel2.Controls.Add(_historyPanel);

                _menuLastIndex = 1;
            }
            else if (menuListBox.SelectedIndex == 2)
            {
                kryptonSplitContainer1.Panel2.Controls.Clear();
                _deviceManagePage.Dock = DockStyle.Fill;
                kryptonSplitContainer1.Panel2.Controls.Add(_deviceManagePage);

                _menuLastIndex = 2;
            }
            else if (menuListBox.SelectedIndex == 3)
            {
                // The dialog is modal, so the lines below run only after it has closed.
                DataMaintenanceForm dataMaintenanceForm = new DataMaintenanceForm();
                dataMaintenanceForm.ShowDialog();
                dataMaintenanceForm.Dispose();

                // 不切换到数据维护窗口，切换回上一个按钮选择状态（菜单按钮）
                if (_menuLastIndex != -1)
                {
                    // SetSelected raises SelectedIndexChanged again, so this re-enters the handler
                    // for the previous page. For example, with index 0 last shown, the leak-check
                    // page is reloaded and re-added.
                    menuListBox.SetSelected(_menuLastIndex, true);
                }
                else
                {
                    // Deselecting drops SelectedIndex to -1. The re-entered handler then takes the
                    // final else branch, which empties the panel and keeps _menuLastIndex at -1.
                    menuListBox.SetSelected(3, false);
                }
            }
            else if (menuListBox.SelectedIndex == 4)
            {
                LanguageForm languageForm = new LanguageForm();
                languageForm.ShowDialog();
                languageForm.Dispose();

                // 不切换到切换语言窗口（因为设置语言后需要重启），切换会上一个按钮选择状态（菜单按钮）
                if (_menuLastIndex != -1)
                {
                    menuListBox.SetSelected(_menuLastIndex, true);
                }
                else
                {
                    menuListBox.SetSelected(4, false);
                }
            }
            else
            {
                // Reached when nothing is selected, for example after the deselection made in the
                // dialog branches.
                kryptonSplitContainer1.Panel2.Controls.Clear();

                _menuLastIndex = -1;
            }
        }

        private void menuListBox_Click(object sender, EventArgs e)
        {
        }

        private void menuListBox_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dragging from the button strip moves the window too, because this strip covers part of
        /// the header.
        /// </summary>
        private void flowLayoutPanel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, WM_NCLBUTTONDOWN, HTCAPTION, 0);
        }
    }
}
