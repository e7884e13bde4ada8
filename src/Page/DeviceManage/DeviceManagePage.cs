/*
 * Lists the stored device configurations one page at a time in a grid and lets the user filter
 * them by name, page through them, and add, edit, enable, disable or delete devices.
 * userQueryBtn_Click starts each new search: it stores the name filter, counts the matches to set
 * the page total, and loads the first page. The paging buttons, the page box and the page-size box
 * then call SearchDevicePage, which reuses the stored filter and page size. Both loaders run the
 * database work on a pool thread and marshal back to the UI thread to show a waiting form and fill
 * the grid through SetDataGridViewRows. The grid's button columns act on the devices in
 * _deviceList, which holds only the page now shown.
 */
using ComponentFactory.Krypton.Toolkit;
using CALDARO.Database;
using CALDARO.Database.Model;
using CALDARO.FENMERO.TipFrm;
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace CALDARO.FENMERO.Page.DeviceManage
{
    public partial class DeviceManagePage : UserControl
    {
        #region Private Variable
        /// <summary>
        /// Rows of the page now shown; written by both loaders on a pool thread, then read on the
        /// UI thread by the grid's button handlers, which find a clicked row's device here by name.
        /// </summary>
        private List<DeviceConfiguration> _deviceList;

        //Pagination
        private int _pageSize = 10;
        /// <summary>
        /// Filter captured when a search starts, so later paging keeps it even if the text box is
        /// edited in between without pressing the query button.
        /// </summary>
        private string _lastDeviceName = string.Empty;
        #endregion
        public DeviceManagePage()
        {            
            InitializeComponent();          
        }

        private void userAddBtn_Click(object sender, EventArgs e)
        {
            // The dialog is modal, so the list is refreshed only after it closes; the refresh goes
            // back to page 1 with the current filter.
            AddDevicePanel addDevicePanel = new AddDevicePanel();
            addDevicePanel.ShowDialog();
            userQueryBtn_Click(sender, e);
        }

        private void nextPageBtn_Click(object sender, EventArgs e)
        {
            int currentPage;
            // The page box is user-editable, so a non-number is reported instead of paged from.
            if (int.TryParse(pageIndexTBox.Text, out currentPage))
            {
                // The page total is read back from the label that userQueryBtn_Click last wrote.
                int pageTotal = System.Convert.ToInt32(maxPageCountLabel.Text);
                // Nothing happens on an empty grid or a single page. Example: on page 3 of 3 the
                // index becomes 4, is clamped to 3, and page 3 is reloaded.
                if (dataGridView.Rows.Count > 0 && pageTotal > 1)
                {
                    currentPage++;

                    if (currentPage <= 0)
                    {
                        currentPage = 1;
                    }
                    else if (currentPage > pageTotal)
                    {
                        currentPage = pageTotal;
                    }

                    SearchDevicePage(currentPage);
                }
            }
            else
            {
                KryptonMessageBox.Show(Properties.Resources.pageError, kryptonGroupBox1.Values.Heading,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }            
        }

        private void lastPageBtn_Click(object sender, EventArgs e)
        {
            // The label's value is used as the page number, so the last page is loaded directly.
            if (dataGridView.Rows.Count > 0 && System.Convert.ToInt32(maxPageCountLabel.Text) > 0)
            {
                int currentPage = System.Convert.ToInt32(maxPageCountLabel.Text);
                SearchDevicePage(currentPage);
            }
        }

        private void previousPageBtn_Click(object sender, EventArgs e)
        {
            int currentPage;
            // Mirrors nextPageBtn_Click with the index decremented; on page 1 it becomes 0 and is
            // clamped back to 1.
            if (int.TryParse(pageIndexTBox.Text, out currentPage))
            {
                int pageTotal = System.Convert.ToInt32(maxPageCountLabel.Text);
                if (dataGridView.Rows.Count > 0 && pageTotal > 1)
                {
                    currentPage--;

                    if (currentPage <= 0)
                    {
                        currentPage = 1;
                    }
                    else if (currentPage > pageTotal)
                    {
                        currentPage = pageTotal;
                    }

                    SearchDevicePage(currentPage);
                }
            }
            else
            {
                KryptonMessageBox.Show(Properties.Resources.pageError, kryptonGroupBox1.Values.Heading,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void firstPageBtn_Click(object sender, EventArgs e)
        {
            // Page 1 is loaded whenever the grid has rows and the page total is positive, even if
            // page 1 is already shown.
            if (dataGridView.Rows.Count > 0 && System.Convert.ToInt32(maxPageCountLabel.Text) > 0)
            {
                SearchDevicePage(1);
            }
        }

        /// <summary>
        /// Paging Search
        /// </summary>
        /// <param name="pageIndex"></param>
        private void SearchDevicePage(int pageIndex)
        {
            // The pool thread keeps the UI responsive while the database is queried; every control
            // access goes through BeginInvoke or Invoke.
            Task.Run(() =>
            {
                WaitingForm waitingForm = new WaitingForm();
                // ShowDialog is queued on the UI thread ahead of the later Invoke calls, so its
                // modal loop is running when they close the form; ShowDialog then returns and the
                // form is disposed.
                BeginInvoke((EventHandler)delegate (object eventSender, EventArgs b)
                {
                    waitingForm.ShowDialog();
                    waitingForm.Dispose();
                });

                try
                {
                    using (CALDARODbContext db = new CALDARODbContext())
                    {
                        var query = db.DeviceConfigurations.AsQueryable();
                        if (!string.IsNullOrWhiteSpace(_lastDeviceName))
                        {
                            // Contains is translated by the LINQ provider into a substring match
                            // on the device name.
                            query = query.Where(x => x.DeviceName.Contains(_lastDeviceName));
                        }

                        // Every page is sorted by Id, as the search's first page is; Skip also needs
                        // an ordered query in LINQ to Entities.
                        if (pageIndex > 1)
                        {
                            //Querying data by paging.
                            _deviceList = query.OrderBy(x => x.Id).Skip((pageIndex - 1) * _pageSize).Take(_pageSize).ToList();
                        }
                        else
                        {
                            //Querying data by paging.
                            _deviceList = query.OrderBy(x => x.Id).Take(_pageSize).ToList();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The Invoke below is not reached, so the waiting form is closed here and the
                    // failure shown.
                    Invoke((EventHandler)delegate (object eventSender, EventArgs args)
                    {
                        waitingForm.Close();
                        KryptonMessageBox.Show(ex.Message, kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    });
                    return;
                }

                Invoke((EventHandler)delegate (object eventSender, EventArgs e)
                {
                    // When the page comes back empty the grid is cleared but the page box keeps
                    // its old value; the page total is never updated here, only in
                    // userQueryBtn_Click.
                    dataGridView.Rows.Clear();

                    if (_deviceList.Count > 0)
                    {
                        SetDataGridViewRows(_deviceList, pageIndex);

                        if (pageIndex > 1)
                        {
                            pageIndexTBox.Text = System.Convert.ToString(pageIndex);
                        }
                        else
                        {
                            pageIndexTBox.Text = "1";
                        }
                    }

                    waitingForm.Close();
                });

            });
        }

        /// <summary>
        /// Search for Paging
        /// </summary>
        private void userQueryBtn_Click(object sender, EventArgs e)
        {
            // Only trailing spaces are trimmed; a filter of only whitespace makes the Where step
            // below be skipped, so all devices match.
            _lastDeviceName = deviceNameTBox.Text.TrimEnd();

            Task.Run(() =>
            {
                WaitingForm waitingForm = new WaitingForm();
                // Stays 0 if the query fails, but the catch branch returns before it is shown.
                int pageCount = 0;

                BeginInvoke((EventHandler)delegate (object eventSender, EventArgs args)
                {
                    waitingForm.ShowDialog();
                    waitingForm.Dispose();
                });

                try
                {
                    using (CALDARODbContext db = new CALDARODbContext())
                    {
                        var query = db.DeviceConfigurations.AsQueryable();
                        if (!string.IsNullOrWhiteSpace(_lastDeviceName))
                        {
                            query = query.Where(x => x.DeviceName.Contains(_lastDeviceName));
                        }

                        //The total count of all data
                        var totalCount = query.Count();

                        if (totalCount== 0)
                        {
                            pageCount = 0;
                        }
                        else
                        {
                            // Ceiling division of the match count by the page size. Example: 25
                            // matches at 10 per page give (24 / 10) + 1 = 3 pages; 20 matches give
                            // 19 / 10 + 1 = 2.
                            pageCount = ((totalCount-1) / _pageSize +1); //The total pages
                        }                     

                        //Querying data by paging.
                        _deviceList = query.OrderBy(x => x.Id).Take(_pageSize).ToList();
                    }
                }
                catch (Exception ex)
                {
                    // The Invoke below is not reached, so the waiting form is closed here and the
                    // failure shown.
                    Invoke((EventHandler)delegate (object eventSender, EventArgs args)
                    {
                        waitingForm.Close();
                        KryptonMessageBox.Show(ex.Message, kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    });
                    return;
                }

                // UI controls are updated here on the UI thread, after the database context has
                // been disposed.
                Invoke((EventHandler)delegate (object eventSender, EventArgs args)
                {
                    dataGridView.Rows.Clear();

                    if (_deviceList.Count > 0)
                    {
                        SetDataGridViewRows(_deviceList, 1);
                    }

                    // An empty result shows page 0 of 0; the paging handlers then do nothing,
                    // since they require grid rows.
                    if (pageCount == 0)
                    {
                        pageIndexTBox.Text = "0";
                    }
                    else
                    {
                        pageIndexTBox.Text = "1";
                    }
                    maxPageCountLabel.Text = System.Convert.ToString(pageCount);

                    waitingForm.Close();

                });

            });
        }

        /// <summary>
        /// set DataGridView
        /// </summary>
        /// <param name="deviceList"></param>
        /// <param name="pageIndex"></param>
        private void SetDataGridViewRows(List<DeviceConfiguration> deviceList, int pageIndex)
        {
            // Clears again even though the loaders already clear, because the button handlers call
            // this directly to redraw the page after a change.
            dataGridView.Rows.Clear();
            // The first column numbers rows across pages rather than showing the stored Id.
            // Example: page 3 at 10 per page starts at 21.
            int serialNumber = (pageIndex - 1) * _pageSize + 1;
            foreach (var device in deviceList)
            {
                // Values fill the columns in order, so the designer names don't match their
                // contents: the second column gets the device name, the third the protocol, the
                // ninth the enabled text, and each button column its own header text. Rows.Add
                // returns the new row's index, used just below.
                int rownum=dataGridView.Rows.Add(
                    serialNumber,
                    device.DeviceName,
                    device.Protocol.ToString(),
                    device.SerialPortNo,
                    device.BaudRate,
                    device.DataBit,
                    GetParityText(device.Parity),
                    GetStopBitText(device.StopBit),
                    device.Enable ? Properties.Resources.enableText : Properties.Resources.unableText,
                    Update.HeaderText,
                    Disable.HeaderText,
                    Enable.HeaderText,
                    Delete.HeaderText);
                if (!device.Enable)
                {
                    // Disabled devices are marked by a grey row.
                    dataGridView.Rows[rownum].DefaultCellStyle.BackColor = Color.Gray;
                }
                serialNumber++;
            }
        }

        private string GetStopBitText(System.IO.Ports.StopBits stopBit)
        {
            // Turns the stop-bit setting into grid text; any value not listed falls to "None".
            switch(stopBit)
            {
                case System.IO.Ports.StopBits.One:
                    return "1";
                case System.IO.Ports.StopBits.Two:
                    return "2";
                case System.IO.Ports.StopBits.OnePointFive:
                    return "1.5";
                case System.IO.Ports.StopBits.None:
                    return "None";      
                default:
                    return "None";
            }
        }

        private string GetParityText(System.IO.Ports.Parity parity)
        {
            // Turns the parity setting into grid text: Space shows as "0" and Mark as "1"; any
            // other value shows "None".
            switch (parity)
            {
                case System.IO.Ports.Parity.None:
                    return "None";
                case System.IO.Ports.Parity.Odd:
                    return "Odd";
                case System.IO.Ports.Parity.Even:
                    return "Even";
                case System.IO.Ports.Parity.Space:
                    return "0";
                case System.IO.Ports.Parity.Mark:
                    return "1";
                default:
                    return "None";
            }
        }

        private void pageIndexTBox_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the page box, so a typed page number is applied without a
            // separate button.
            GotoCurrentPage();
        }

        private void pageSizeCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box text is parsed as a number, so each list item must be an integer
            // string; a new size starts a fresh search at page 1.
            _pageSize = System.Convert.ToInt32(pageSizeCBox.Text);
            userQueryBtn_Click(sender, e);
        }

        private void GotoCurrentPage()
        {
            int currentPage;
            if (int.TryParse(pageIndexTBox.Text, out currentPage))
            {
                int pageTotal = System.Convert.ToInt32(maxPageCountLabel.Text);
                // Same rules as the previous and next buttons without the step: below 1 goes to 1,
                // above the total goes to the total, and one page or an empty grid does nothing.
                if (dataGridView.Rows.Count > 0 && pageTotal > 1)
                {

                    if (currentPage <= 0)
                    {
                        currentPage = 1;
                    }
                    else if (currentPage > pageTotal)
                    {
                        currentPage = pageTotal;
                    }

                    SearchDevicePage(currentPage);
                }
            }
            else
            {
                KryptonMessageBox.Show(Properties.Resources.pageError, kryptonGroupBox1.Values.Heading,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have row index -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }

            // The device is found by the name in the second column, matched against the page held
            // in _deviceList; First throws if no entry on that page has that name.
            var selectedDevice = _deviceList.First(x => x.DeviceName == dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString());
            if (dataGridView.Columns[e.ColumnIndex].Name == "Update")
            {
                UpdateDevicePanel updateDevicePanel = new UpdateDevicePanel(selectedDevice);
                updateDevicePanel.ShowDialog();
                // A new search afterwards reloads page 1 so the grid shows the edited values.
                userQueryBtn_Click(sender, e);
            }
            else if (dataGridView.Columns[e.ColumnIndex].Name == "Disable" && selectedDevice.Enable)
            {
                DialogResult result = KryptonMessageBox.Show(string.Format(Properties.Resources.deviceDisableConfirm, selectedDevice.DeviceName), kryptonGroupBox1.Values.Heading,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    using (CALDARODbContext db = new CALDARODbContext())
                    {
                        // The row is loaded again by device name in a new context, so the change
                        // is saved against the stored record and not the copy held for the grid.
                        var selectDbDevice = db.DeviceConfigurations.First(x=>x.DeviceName== selectedDevice.DeviceName);
                        selectDbDevice.Enable = false;
                        db.DeviceConfigurations.AddOrUpdate(selectDbDevice);
                        db.SaveChanges();
                    }
                    // The in-memory copy is changed as well, so the current page can be redrawn
                    // without another query, keeping its row numbers from the page box.
                    selectedDevice.Enable = false;                    
                    SetDataGridViewRows(_deviceList, Convert.ToInt32(pageIndexTBox.Text));
                }

            }
            else if (dataGridView.Columns[e.ColumnIndex].Name == "Enable" && !selectedDevice.Enable)
            {
                DialogResult result = KryptonMessageBox.Show(string.Format(Properties.Resources.deviceEnableConfirm, selectedDevice.DeviceName), kryptonGroupBox1.Values.Heading,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    using (CALDARODbContext db = new CALDARODbContext())
                    {
                        var selectDbDevice = db.DeviceConfigurations.First(x => x.DeviceName == selectedDevice.DeviceName);
                        selectDbDevice.Enable = true;
                        db.DeviceConfigurations.AddOrUpdate(selectDbDevice);
                        db.SaveChanges();
                    }
                    selectedDevice.Enable = true;                    
                    SetDataGridViewRows(_deviceList, Convert.ToInt32(pageIndexTBox.Text));
                }
            }
            else if(dataGridView.Columns[e.ColumnIndex].Name == "Delete")
            {
                DialogResult result = KryptonMessageBox.Show(string.Format(Properties.Resources.deviceDeleteConfirm, selectedDevice.DeviceName), kryptonGroupBox1.Values.Heading,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                    using (CALDARODbContext db = new CALDARODbContext())
                    {
                        var selectDbDevice = db.DeviceConfigurations.First(x => x.DeviceName == selectedDevice.DeviceName);
                        selectDbDevice.Enable = true;

                        db.DeviceConfigurations.Remove(selectDbDevice);
                        db.SaveChanges();
                    }
                    // Only the shown page is changed; the row numbers are kept, and the page total
                    // is left as it was until the next search.
                    _deviceList.Remove(selectedDevice);
                    SetDataGridViewRows(_deviceList, Convert.ToInt32(pageIndexTBox.Text));
                }
            }
        }

        private void DeviceManagePage_Load(object sender, EventArgs e)
        {
            // The combo box starts showing the default page size of 10.
            pageSizeCBox.Text = _pageSize.ToString() ?? "";
        }
    }
}
