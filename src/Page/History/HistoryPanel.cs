/*
 * Shows stored check records in a paged grid, with filters for a time range, a code substring and
 * a result, and exports the filtered records to an Excel file. The query button copies the filter
 * controls into the _last fields. Each later page load and each export reads those fields, not the
 * controls, so they keep the last query's filters until the query runs again. Every database read
 * runs in Task.Run and opens a waiting dialog on the UI thread with BeginInvoke. It then returns
 * to the UI thread with Invoke to fill the grid or show a message, and to close the dialog. Page
 * state lives in the controls: pageIndexTBox holds the current page and maxPageCountLabel the page
 * count, and the paging handlers parse both before calling SearchRecordPage.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;

using CALDARO.FENMERO.TipFrm;
using CALDARO.FENMERO.ReportModel;

using CALDARO.Common.Util;

namespace CALDARO.FENMERO.Page.History
{
    public partial class HistoryPanel : UserControl
    {

        /// <summary>
        /// Builds the designer controls; the first query runs from the Load handler, not here.
        /// </summary>
        public HistoryPanel()
        {
            InitializeComponent();

        }


        /// <summary>
        /// Filters of the last query, shared by the query, paging and export code. MinValue and
        /// MaxValue mean no bound, and their Ticks become the range compared with each record's
        /// Time.
        /// </summary>
        private DateTime _lastStartTime = DateTime.MinValue;     // 起始时间
        private DateTime _lastEndTime = DateTime.MaxValue;       // 结束时间
        private string _lastCode = string.Empty;                    // 产品料号
        /// <summary>
        /// ALL or blank means no result filter; in the grid queries any other text must equal the
        /// record's Result exactly.
        /// </summary>
        private string _lastResult = string.Empty;                  // 检测结果，OK、NG 


        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userQueryBtn_Click(object sender, EventArgs e)
        {
            // With ShowCheckBox set, the Checked state, not Value, decides whether a date bound is
            // used; unchecked means no lower bound.
            if(startTimePicker.Checked == true)
            {
                _lastStartTime = startTimePicker.Value;
            }
            else
            {
                _lastStartTime = DateTime.MinValue;
            }

            if (endTimePicker.Checked == true)
            {
                _lastEndTime = endTimePicker.Value;
            }
            else
            {
                _lastEndTime = DateTime.MaxValue;
            }

            // Read here on the UI thread, so the background task below reads only fields and never
            // the controls.
            _lastCode = this.codeTBox.Text;

            _lastResult = this.resultCBox.Text;


            // The database work runs off the UI thread; the grid and labels are only touched
            // inside Invoke.
            Task.Run(() =>
            {
                List<Database.Model.CheckRecord> recordList = null;

                WaitingForm waitingForm = new WaitingForm();

                int pageCount = 0;

                // BeginInvoke queues the modal dialog without blocking this task; ShowDialog
                // returns once a later Close runs on the UI thread, and the form is then disposed.
                this.BeginInvoke(new EventHandler((i, j) =>
                {
                    waitingForm.ShowDialog();
                    waitingForm.Dispose();
                }));


                try
                {
                    using (var dbContext = new Database.CALDARODbContext())
                    {
                        var queryRecord = dbContext.CheckRecords.AsQueryable();

                        // Time holds ticks; the start bound is inclusive and the end bound
                        // exclusive, so a record stamped exactly at the end time is left out.
                        queryRecord = queryRecord.Where(x => x.Time >= _lastStartTime.Ticks && x.Time < _lastEndTime.Ticks);


                        if(!string.IsNullOrWhiteSpace(_lastCode))           // 料号查询
                        {
                            // Contains matches the code text anywhere in the record's Code, not
                            // only as a prefix.
                            queryRecord = queryRecord.Where(x => x.Code.Contains(_lastCode));
                        }


                        if(!string.IsNullOrWhiteSpace(_lastResult) && _lastResult != "ALL")     // 结果查询
                        {
                            queryRecord = queryRecord.Where(x => x.Result == _lastResult);
                        }

                        // Counted before Take, so the page count covers every matching record and
                        // not just the first page.
                        int maxCount = queryRecord.Count();

                        if(maxCount == 0)
                        {
                            pageCount = 0;
                        }
                        else
                        {
                            // Ceiling division: 45 records at 20 per page give (44 / 20) + 1 = 3
                            // pages, and 40 records give (39 / 20) + 1 = 2.
                            pageCount = ( ( maxCount - 1 ) / this._pageSize ) + 1;
                        }

                        // A new query always shows the first page, ordered by Time like every
                        // later page.
                        recordList = queryRecord.OrderBy(x => x.Time).Take(this._pageSize).ToList();
                    }
                }
                catch (Exception ex)
                {
                    // The Invoke below is not reached, so the waiting form is closed here and the
                    // failure shown.
                    this.Invoke(new EventHandler((i, j) =>
                    {
                        waitingForm.Close();
                        KryptonMessageBox.Show(ex.Message, this.kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }

                this.Invoke(new System.EventHandler((i,j) =>
                {
                    dataGridView.Rows.Clear();

                    // 数据列表是否为空
                    if (recordList.Count > 0)
                    {
                        SetDataGridViewRows(recordList, 1);
                    }

                    // Page 0 of 0 marks an empty result; the paging handlers then do nothing
                    // because the grid has no rows.
                    if(pageCount == 0)
                    {
                        this.pageIndexTBox.Text = "0";
                    }
                    else
                    {
                        this.pageIndexTBox.Text = "1";
                    }

                    // This label is the only place the page count is kept; the paging handlers
                    // parse it back with Convert.ToInt32.
                    this.maxPageCountLabel.Text = Convert.ToString(pageCount);


                    waitingForm.Close();

                }));

            });
        }


        /// <summary>
        /// 设置 DataGrdiView 的行数据 
        /// </summary>
        /// <param name="records"></param>
        /// <param name="pageIndex"></param>
        private void SetDataGridViewRows(List<Database.Model.CheckRecord> records,int pageIndex)
        {
            dataGridView.Rows.Clear();

            // Numbers rows across pages: page 3 at 20 per page starts at (3 - 1) * 20 + 1 = 41.
            int ithRow = (pageIndex - 1) * _pageSize + 1;

            foreach (var item in records)
            {
                // Values go in column order, so PlotDataEntry lands in the ninth column (index 8),
                // which the cell click handler reads back; the last value is the image for the
                // plot button column.
                this.dataGridView.Rows.Add(new Object[] {
                                ithRow,                                                                            // 序号
                                item.Code,                                                                              // 料号
                                item.LeakRate,                                                                        // 测试漏率   
                                item.OkLeakRate,                                                                    // 良品漏率
                                item.LeakCheckPressure,                                                         // 检测压力
                                item.Result,                                                                                // 检测结果
                                item.DeviceName,                                                                        // 设备名称
                                new DateTime(item.Time).ToString("yyyy-MM-dd HH:mm:ss"),        // 检测时间
                                item.PlotDataEntry,                                                                      // 漏率曲线数据入口
                                global::CALDARO.FENMERO.Properties.Resources.lookPlot                           // 漏率曲线按钮
                }
                 );

                ithRow++;
            }
        }


        /// <summary>
        /// 搜索记录页，
        /// <param name="pageIndex"> 页面索引 </param>
        /// </summary>
        public void SearchRecordPage(int pageIndex)
        {

            // Reruns the last query's filters for one page. It does not recount records, so
            // maxPageCountLabel keeps the count from the last query.
            Task.Run(() =>
            {
                List<Database.Model.CheckRecord> recordList = null;

                WaitingForm waitingForm = new WaitingForm();


                this.BeginInvoke(new EventHandler((e, x) =>
                {
                    waitingForm.ShowDialog();
                    waitingForm.Dispose();
                }));


                try
                {
                    using (var dbContext = new Database.CALDARODbContext())
                    {
                        var queryRecord = dbContext.CheckRecords.AsQueryable();

                        queryRecord = queryRecord.Where(x => x.Time >= _lastStartTime.Ticks && x.Time < _lastEndTime.Ticks);


                        if (!string.IsNullOrWhiteSpace(_lastCode))           // 料号查询
                        {
                            queryRecord = queryRecord.Where(x => x.Code.Contains(_lastCode));
                        }


                        if (!string.IsNullOrWhiteSpace(_lastResult) && _lastResult != "ALL")     // 结果查询
                        {
                            queryRecord = queryRecord.Where(x => x.Result == _lastResult);
                        }

                        // Pages are 1-based. For example, page 2 at 20 per page skips the first 20
                        // matching records. Every page is sorted by Time, as the query's first
                        // page is.
                        if (pageIndex > 1)
                        {

                            recordList = queryRecord.OrderBy(x => x.Time).Skip((pageIndex - 1) * this._pageSize).Take(this._pageSize).ToList();
                        }
                        else
                        {
                            recordList = queryRecord.OrderBy(x => x.Time).Take(this._pageSize).ToList();

                        }

                    }
                }
                catch (Exception ex)
                {
                    // The Invoke below is not reached, so the waiting form is closed here and the
                    // failure shown.
                    this.Invoke(new EventHandler((e, x) =>
                    {
                        waitingForm.Close();
                        KryptonMessageBox.Show(ex.Message, this.kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }

                this.Invoke(new System.EventHandler((e, x) =>
                {
                    dataGridView.Rows.Clear();

                    // 数据列表是否为空
                    if (recordList.Count > 0)
                    {
                        // When the page has no records, the grid stays empty and pageIndexTBox is
                        // left unchanged.
                        SetDataGridViewRows(recordList, pageIndex);


                        // A pageIndex of 1 or less is shown as 1, matching the first-page branch
                        // of the query above.
                        if (pageIndex > 1)
                        {
                            this.pageIndexTBox.Text = Convert.ToString(pageIndex);
                        }
                        else
                        {
                            this.pageIndexTBox.Text = "1";
                        }
                    }


                    waitingForm.Close();

                }));

            });

        }


        /// <summary>
        /// 导出Excel按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void exportBtn_Click(object sender, EventArgs e)
        {
            string exportPath = string.Empty;

            // Export uses the last query's filters but ignores paging, so it writes every matching
            // record.
            SaveFileDialog saveFileDialog = new SaveFileDialog();     //设置对话框的起始文件夹
            saveFileDialog.InitialDirectory = @"C:";
            saveFileDialog.Title = Properties.Resources.exportTitle;                   // 设置对话框文字
            saveFileDialog.Filter = "Excel|*.xlsx";
            saveFileDialog.RestoreDirectory = true;    //恢复到上次的目录

            // Nothing is queried or written unless the user confirms a file name.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                exportPath = saveFileDialog.FileName;  //选择文件夹路径


                Task.Run(() =>
                {
                    List<Database.Model.CheckRecord> recordList = null;

                    WaitingForm waitingForm = new WaitingForm();

                    this.BeginInvoke(new EventHandler((s, x) =>
                    {
                        waitingForm.ShowDialog();
                        waitingForm.Dispose();
                    }));


                    try
                    {
                        using (var dbContext = new Database.CALDARODbContext())
                        {


                            var queryRecord = dbContext.CheckRecords.AsQueryable();

                            queryRecord = queryRecord.Where(x => x.Time >= _lastStartTime.Ticks && x.Time < _lastEndTime.Ticks);


                            if (!string.IsNullOrWhiteSpace(_lastResult) && _lastResult != "ALL")     // 结果查询
                            {
                                // For NG, the export keeps every record whose Result is not OK;
                                // any other result text must match exactly.
                                if (_lastResult != "NG")     // 结果查询
                                {
                                    queryRecord = queryRecord.Where(x => x.Result == _lastResult);
                                }
                                else
                                {
                                    queryRecord = queryRecord.Where(x => x.Result != "OK");
                                }

                            }

                            if (!string.IsNullOrWhiteSpace(_lastCode))           // 料号查询
                            {
                                queryRecord = queryRecord.Where(x => x.Code.Contains(_lastCode));
                            }

                            // All matches, sorted by Time, are loaded into memory before the file
                            // is written.
                            recordList = queryRecord.OrderBy(x => x.Time).ToList();
                        }


                        // With no records no file is written; the waiting dialog closes and a
                        // message says there is no data.
                        if(recordList.Count == 0)
                        {
                            this.Invoke(new EventHandler((x, y) =>
                            {

                                waitingForm.Close();

                                KryptonMessageBox.Show(Properties.Resources.noData, this.kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            }));

                            return;
                        }


                        // Report rows drop the row number and the plot entry, and carry Time as
                        // formatted text.
                        List<CALDARO.FENMERO.ReportModel.HistoryReport> reportList = ConvertToReport(recordList);

                        ExcelUtil.ExportExcel<CALDARO.FENMERO.ReportModel.HistoryReport>(exportPath, reportList);
                    }
                    catch (Exception ex)
                    {
                        // A failed query or file write closes the waiting form and is shown, like the
                        // messages below.
                        this.Invoke(new EventHandler((s, x) =>
                        {
                            waitingForm.Close();
                            KryptonMessageBox.Show(ex.Message, this.kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }));
                        return;
                    }


                    // Reached only after the file write returned without an exception.
                    this.Invoke(new EventHandler((s, x) =>
                    {

                        waitingForm.Close();

                        KryptonMessageBox.Show(Properties.Resources.exportComplete, this.kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    }));

                });

            }
        }



        /// <summary>
        /// 转换为报表类
        /// </summary>
        /// <param name="recordList"></param>
        /// <returns></returns>
        private List<HistoryReport> ConvertToReport(List<Database.Model.CheckRecord> recordList)
        {
            // Copies each record field by field in list order, so the report keeps the Time
            // ordering of the query.
            List<HistoryReport> reportList = new List<HistoryReport>();

            foreach (var item in recordList)
            {
                CALDARO.FENMERO.ReportModel.HistoryReport report = new CALDARO.FENMERO.ReportModel.HistoryReport
                {
                    Code = item.Code,                                                                      // 料号
                    LeakRate = item.LeakRate,                                                                  // 测试漏率   
                    OkLeakRate = item.OkLeakRate,                                                              // 良品漏率
                    Result = item.Result,                                                                      // 检测结果
                    LeakCheckPressure = item.LeakCheckPressure,                                                // 检测压力
                    DeviceName = item.DeviceName,                                                              // 设备名称
                    Time = new DateTime(item.Time).ToString("yyyy-MM-dd HH:mm:ss"),                     // 检测时间
                };


                reportList.Add(report);                
            }


            return reportList;
        }



        /// <summary>
        /// 首页按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void firstPageBtn_Click(object sender, EventArgs e)
        {
            // Runs only when a page is shown and the last query found records.
            if(this.dataGridView.Rows.Count > 0 )
            {
                if(Convert.ToInt32( maxPageCountLabel.Text ) > 0)
                {
                    this.SearchRecordPage(1);
                }
            }
        }


        /// <summary>
        /// 上一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void previousPageBtn_Click(object sender, EventArgs e)
        {

            // If the page box does not hold an integer, a page error is shown and no page is
            // loaded.
            if (int.TryParse(this.pageIndexTBox.Text, out int pageIndex))
            {
                int maxPageCount = Convert.ToInt32( this.maxPageCountLabel.Text);

                // With a single page there is nowhere to move, so nothing reloads.
                if (this.dataGridView.Rows.Count > 0 && maxPageCount > 1)
                {
                    // From page 1, pageIndex becomes 0 and is clamped back to 1, so page 1 is
                    // reloaded; a typed value above the count is clamped to the last page.
                    pageIndex--;

                    //  转到上一页，CurrentPage 不能 <= 0 
                    if (pageIndex <= 0)
                    {
                        pageIndex = 1;
                    }
                    else if (pageIndex > maxPageCount)
                    {
                        pageIndex = maxPageCount;
                    }


                    SearchRecordPage(pageIndex);
                }
            }
            else
            {
                KryptonMessageBox.Show(global::CALDARO.FENMERO.Properties.Resources.pageError, this.kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            }
        }



        /// <summary>
        /// 下一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nextPageBtn_Click(object sender, EventArgs e)
        {
            if (int.TryParse(this.pageIndexTBox.Text, out int pageIndex))
            {
                int maxPageCount = Convert.ToInt32(this.maxPageCountLabel.Text);


                if (this.dataGridView.Rows.Count > 0 && maxPageCount > 1)
                {
                    // From the last page, say 3 of 3, pageIndex becomes 4 and is clamped to 3, so
                    // the last page reloads; a typed 0 or negative number becomes page 1.
                    pageIndex++;

                    //  转到下一页，CurrentPage 不能 <= 0 
                    if (pageIndex <= 0)
                    {
                        pageIndex = 1;
                    }
                    else if (pageIndex > maxPageCount)
                    {
                        pageIndex = maxPageCount;
                    }


                    SearchRecordPage(pageIndex);
                }
            }
            else
            {
                KryptonMessageBox.Show(global::CALDARO.FENMERO.Properties.Resources.pageError, this.kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }



        /// <summary>
        /// 最后一页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lastPageBtn_Click(object sender, EventArgs e)
        {
            // Loads the page whose number is in maxPageCountLabel; for 45 records at 20 per page
            // that is page 3, holding records 41 to 45.
            if (this.dataGridView.Rows.Count > 0 && Convert.ToInt32( maxPageCountLabel.Text) > 0)
            {
                int maxPageCount = Convert.ToInt32(maxPageCountLabel.Text);

                this.SearchRecordPage(maxPageCount);
            }
        }


        /// <summary>
        /// 离开文本框时转到该页
        /// </summary>
        private void pageIndexTBox_Leave(object sender, EventArgs e)
        {
            // Leaving the box loads the typed page, so editing it and moving focus away triggers a
            // database read.
            GotoCurrentPage();
        }


        /// <summary>
        /// 转到当前页
        /// </summary>
        private void GotoCurrentPage()
        {
            if (int.TryParse(this.pageIndexTBox.Text, out int pageIndex))
            {
                int maxPageCount = Convert.ToInt32(this.maxPageCountLabel.Text);


                // As with the previous and next buttons, only a result with more than one page is
                // reloaded. The typed number is clamped into 1 to maxPageCount, so typing 7 with 3
                // pages loads page 3.
                if (this.dataGridView.Rows.Count > 0 && maxPageCount > 1)
                {

                    //  CurrentPage 不能 <= 0 
                    if (pageIndex <= 0)
                    {
                        pageIndex = 1;
                    }
                    else if (pageIndex > maxPageCount)       // 必须 <= MaxPageCount
                    {
                        pageIndex = maxPageCount;
                    }


                    SearchRecordPage(pageIndex);
                }
            }
            else
            {
                KryptonMessageBox.Show(global::CALDARO.FENMERO.Properties.Resources.pageError, this.kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }



        /// <summary>
        /// Records per page, used by the page count, Skip and Take, and row numbering; set from
        /// pageSizeCBox.
        /// </summary>
        private int _pageSize = 20;


        /// <summary>
        /// 每页数据量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pageSizeCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 parses the selected item text, so an item that is not a number would
            // throw FormatException here.
            _pageSize = Convert.ToInt32( this.pageSizeCBox.Text );

            // Changing the page size reruns the full query, which reads the filter controls again
            // and returns to page 1, since the page count depends on the size.
            this.userQueryBtn_Click(sender,e);
        }



        /// <summary>
        /// 首次加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HistoryPanel_Load(object sender, EventArgs e)
        {
            // Shows the default size of 20 in the combo box before the first query.
            this.pageSizeCBox.Text = _pageSize + "";

            // Loads the first page with the filters as the controls stand at load time.
            this.userQueryBtn_Click(sender, e);
        }

        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex is the header row, which holds no record.
            if(e.RowIndex < 0)
            {
                return;
            }

            // Clicks in any other column are ignored.
            if(this.dataGridView.Columns[e.ColumnIndex].Name == "plot")
            {
                // Cells[8] holds the PlotDataEntry written by SetDataGridViewRows. Its text is
                // passed to PlotDataStorager.Read, and the result goes to the plot form, which is
                // shown modally.
                HistoryLeakRatePlotForm leakRatePlot = new HistoryLeakRatePlotForm(PlotDataStorager.Read( this.dataGridView.Rows[e.RowIndex].Cells[8].Value.ToString()));       // 漏率数据入口
                
                leakRatePlot.ShowDialog();
            }
        
        }
    }
}
