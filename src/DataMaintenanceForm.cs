using ComponentFactory.Krypton.Toolkit;
using NLog;
using CALDARO.Database;
using CALDARO.FENMERO.TipFrm;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CALDARO.FENMERO
{
    /// <summary>
    /// Data maintenance dialog: user management (the user page) and archiving of old test
    /// records.
    /// </summary>
    public partial class DataMaintenanceForm : KryptonForm
    {
        private Logger _logger = LogManager.GetCurrentClassLogger();

        public DataMaintenanceForm()
        {
            InitializeComponent();
            archiveDTPicker.Value = DateTime.Today.AddMonths(-1);
        }

        private void browseBtn_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.SelectedPath = folderTBox.Text;
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    folderTBox.Text = folderBrowserDialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Moves the plot data of every record older than the chosen date into the chosen folder
        /// (as text, see PlotDataStorager.Move) and removes those records. A record whose plot data
        /// file is missing is removed all the same. If a move fails otherwise, the records handled
        /// before it stay archived and the rest are kept.
        /// </summary>
        private void archiveBtn_Click(object sender, EventArgs e)
        {
            string folder = folderTBox.Text.Trim();
            if (folder.Length == 0)
            {
                KryptonMessageBox.Show(string.Format(Properties.Resources.fieldEmpty, kryptonLabel2.Values.Text), Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Time holds DateTime ticks; records from the chosen day on are kept.
            long beforeTime = archiveDTPicker.Value.Date.Ticks;

            Task.Run(() =>
            {
                WaitingForm waitingForm = new WaitingForm();
                // Queued ahead of the Invoke below, so the form is open when Close runs.
                BeginInvoke(new Action(() => { waitingForm.ShowDialog(); waitingForm.Dispose(); }));

                int count = 0;
                Exception error = null;
                try
                {
                    Directory.CreateDirectory(folder);
                    using (CALDARODbContext db = new CALDARODbContext())
                    {
                        var records = db.CheckRecords.Where(x => x.Time < beforeTime).ToList();
                        try
                        {
                            foreach (var record in records)
                            {
                                try
                                {
                                    PlotDataStorager.Move(record.PlotDataEntry, folder);
                                }
                                catch (FileNotFoundException ex)
                                {
                                    _logger.Warn(ex.Message);
                                }
                                db.CheckRecords.Remove(record);
                                count++;
                            }
                        }
                        finally
                        {
                            db.SaveChanges();
                        }
                    }
                }
                catch (Exception ex)
                {
                    _logger.Error(ex);
                    error = ex;
                }

                Invoke(new Action(() =>
                {
                    waitingForm.Close();
                    if (error == null)
                    {
                        KryptonMessageBox.Show(string.Format(Properties.Resources.archiveComplete, count), Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        KryptonMessageBox.Show(string.Format(Properties.Resources.archiveError, count, error.Message), Text,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }));
            });
        }
    }
}
