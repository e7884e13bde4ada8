/*
 * A user-administration page that lists database users one page at a time, filtered by substrings
 * of account and user name, and lets the operator add, edit, disable, enable or delete them. The
 * query, page-size and load handlers go through UserSearch, which counts the matches and loads
 * page one; the paging handlers go through SearchUserPage, which loads a single page. Both run the
 * database work on a worker task while a modal waiting form is up, then switch back to the UI
 * thread to refill the grid through SetDataGridViewRows. The fields userList, _pageSize,
 * _lastAccount and _lastUserName are shared by all these paths, and the text of pageIndexTBox and
 * maxPageCountLabel is parsed back as the current paging state.
 */
using ComponentFactory.Krypton.Toolkit;
using System;
using System.Data.Entity.Migrations;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using CALDARO.Database;
using CALDARO.FENMERO.Page.UserManage;
using CALDARO.FENMERO.TipFrm;
using CALDARO.Database.Model;
using System.Threading.Tasks;

namespace CALDARO.FENMERO.Page.UserManagePage
{
    public partial class UserManagePage : UserControl
	{
        /// <summary>
        /// Users on the page now shown, in grid order; row clicks look their user up here by
        /// account, so it must match the grid. It is assigned on a worker task and read on the UI
        /// thread.
        /// </summary>
        List<User> userList;
        /// <summary>
        /// Rows per page; starts at 10 and is replaced whenever the page-size combo box changes.
        /// </summary>
        int _pageSize = 10;
        /// <summary>
        /// Filters copied from the text boxes at the last query; paging reuses them, so text typed
        /// into the boxes without querying does not change which users the page buttons walk
        /// through.
        /// </summary>
        string _lastAccount = string.Empty;
        string _lastUserName = string.Empty;
        public UserManagePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The dialog is modal, so the query runs only after it closes and shows page one with the
        /// current filter text.
        /// </summary>
        private void userAddBtn_Click(object sender, EventArgs e)
        {
            AddUserPanel frm = new AddUserPanel();
            frm.ShowDialog();
            userQueryBtn_Click(sender, e);
        }

        private void userQueryBtn_Click(object sender, EventArgs e)
        {
            // Copying here, before UserSearch starts, fixes the filter that later page moves keep
            // using.
            _lastAccount = accountTBox.Text;
            _lastUserName = userNameTBox.Text;
            UserSearch();
        }
        /// <summary>
        /// 用户信息查询
        /// </summary>
        private void UserSearch()
        {
            Task.Run(() =>
            {
                WaitingForm frm = new WaitingForm();
                int pageCount = 0;
                // BeginInvoke queues the modal waiting form on the UI thread without blocking this
                // task; ShowDialog returns once a later Close runs on the UI thread, and the form
                // is then disposed.
                this.BeginInvoke((EventHandler)((e, x) => { frm.ShowDialog(); frm.Dispose(); }));
                try
                {
                    using (CALDARODbContext context = new CALDARODbContext())
                    {
                        var query = context.Users.AsQueryable();
                        // A filter that is empty or only whitespace adds no condition; otherwise
                        // Contains narrows the query to a substring match.
                        if (!string.IsNullOrWhiteSpace(_lastAccount))
                        {
                            query = query.Where(x => x.Account.Contains(_lastAccount));
                        }
                        if (!string.IsNullOrWhiteSpace(_lastUserName))
                        {
                            query = query.Where(x => x.UserName.Contains(_lastUserName));
                        }
                        int totalCount = query.Count();
                        if (totalCount == 0)
                        {
                            pageCount = 0;
                        }
                        else
                        {
                            // Ceiling division: 25 matches with a page size of 10 give (24 / 10) +
                            // 1 = 3 pages, and 20 matches give (19 / 10) + 1 = 2.
                            pageCount = ((totalCount - 1) / _pageSize) + 1;
                        }
                        // Only page one is loaded here; the same Id ordering in SearchUserPage
                        // keeps Skip and Take consistent across pages.
                        userList = query.OrderBy(x => x.Id).Take(_pageSize).ToList();
                    }
                }
                catch (Exception ex)
                {
                    // The Invoke below is not reached, so the waiting form is closed here and the
                    // failure shown.
                    this.Invoke((EventHandler)((e, x) =>
                    {
                        frm.Close();
                        KryptonMessageBox.Show(ex.Message, kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }

                // Invoke runs the grid update on the UI thread; maxPageCountLabel gets the page
                // count that the paging handlers later parse, and the page box shows 0 when
                // nothing matched.
                this.Invoke((EventHandler)((e, x) =>
                {
                    dataGridView.Rows.Clear();
                    if (userList.Count > 0)
                    {
                        SetDataGridViewRows(userList, 1);
                    }
                    if (pageCount == 0)
                    {
                        pageIndexTBox.Text = "0";
                    }
                    else
                    {
                        pageIndexTBox.Text = "1";
                    }
                    maxPageCountLabel.Text = Convert.ToString(pageCount);
                    frm.Close();
                }));
            });
        }

        /// <summary>
        /// Refills the grid from the given list; pageIndex only sets the running number in the
        /// first column, so page 3 with a page size of 10 numbers its rows 21, 22 and onward. The
        /// account goes in the second column, which dataGridView_CellContentClick reads to find the
        /// user.
        /// </summary>
        private void SetDataGridViewRows(List<User> userList, int pageIndex)
        {
            dataGridView.Rows.Clear();
            int index = ((pageIndex - 1) * _pageSize) + 1;
            foreach (var user in userList)
            {
                string authority = "";
                if (user.Authority == UserAuthority.Operator)
                {
                    authority = Properties.Resources.operatorText;
                }
                else
                {
                    authority = Properties.Resources.adminText;
                }
                // The password column always shows a fixed mask, and each of the four button
                // columns gets its own header text as the button caption.
                int row = dataGridView.Rows.Add(index, user.Account, user.UserName, "******", authority,
                    user.Enable ? Properties.Resources.enableText : Properties.Resources.unableText,//用户状态
                    Update.HeaderText, Disable1.HeaderText, Enable.HeaderText, Delete.HeaderText);
                // Disabled users are drawn with a gray background.
                if (!user.Enable)
                {
                    //设置不可用行的背景颜色,为了有区分
                    dataGridView.Rows[row].DefaultCellStyle.BackColor = System.Drawing.Color.Gray;
                }

                index++;
            }
        }

        /// <summary>
        /// Moves one page forward, clamped to the last page; it does nothing when the grid is empty
        /// or there is only one page, and a page box that is not a number brings up the pageError
        /// message.
        /// </summary>
        private void nextPageBtn_Click(object sender, EventArgs e)
        {
            int currentIndex;
            if (int.TryParse(pageIndexTBox.Text, out currentIndex))
            {
                int maxPageCount = Convert.ToInt32(maxPageCountLabel.Text);
                if (dataGridView.Rows.Count > 0 && maxPageCount > 1)
                {
                    currentIndex++;
                    // Clamping covers edited box text: -3 becomes -2 and then 1, while 7 with 3
                    // pages becomes 8 and then 3.
                    if (currentIndex <= 0)
                    {
                        currentIndex = 1;
                    }
                    else if (currentIndex > maxPageCount)
                    {
                        currentIndex = maxPageCount;
                    }
                    SearchUserPage(currentIndex);
                }
            }
            else
            {
                KryptonMessageBox.Show(Properties.Resources.pageError,
                kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// 用户信息分页查询
        /// </summary>
        /// <param name="pageIndex"></param>
        private void SearchUserPage(int pageIndex)
        {
            // Applies the same filters as UserSearch but does not recount, so maxPageCountLabel
            // keeps the count from the last UserSearch.
            Task.Run(() =>
            {
                WaitingForm frm = new WaitingForm();
                this.BeginInvoke((EventHandler)((e, x) => { frm.ShowDialog(); frm.Dispose(); }));
                try
                {
                    using (CALDARODbContext context = new CALDARODbContext())
                    {
                        var query = context.Users.AsQueryable();
                        if (!string.IsNullOrWhiteSpace(_lastAccount))
                        {
                            query = query.Where(x => x.Account.Contains(_lastAccount));
                        }
                        if (!string.IsNullOrWhiteSpace(_lastUserName))
                        {
                            query = query.Where(x => x.UserName.Contains(_lastUserName));
                        }
                        if (pageIndex > 1)//第一页不用跳过，提高查询速度
                        {
                            userList = query.OrderBy(x => x.Id).Skip((pageIndex - 1) * _pageSize)
                            .Take(_pageSize).ToList();
                        }
                        else
                        {
                            userList = query.OrderBy(x => x.Id).Take(_pageSize).ToList();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The Invoke below is not reached, so the waiting form is closed here and the
                    // failure shown.
                    this.Invoke((EventHandler)((e, x) =>
                    {
                        frm.Close();
                        KryptonMessageBox.Show(ex.Message, kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }
                // When the requested page comes back empty the grid stays cleared and the page box
                // keeps its old text.
                this.Invoke((EventHandler)((e, x) =>
                {
                    dataGridView.Rows.Clear();
                    if (userList.Count > 0)
                    {
                        SetDataGridViewRows(userList, pageIndex);
                        if (pageIndex > 1)
                        {
                            pageIndexTBox.Text = Convert.ToString(pageIndex);
                        }
                        else
                        {
                            pageIndexTBox.Text = "1";
                        }
                    }
                    frm.Close();
                }));
            });
        }

        /// <summary>
        /// Jumps to the page number shown in maxPageCountLabel, but only when the grid already has
        /// rows.
        /// </summary>
        private void lastPageBtn_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count > 0 && Convert.ToInt32(maxPageCountLabel.Text) > 0)
            {
                int currentIndex = Convert.ToInt32(maxPageCountLabel.Text);
                SearchUserPage(currentIndex);
            }
        }

        /// <summary>
        /// Mirror of nextPageBtn_Click: steps one page back, clamped so it never goes below page 1.
        /// </summary>
        private void previousPageBtn_Click(object sender, EventArgs e)
        {
            int currentIndex;
            if (int.TryParse(pageIndexTBox.Text, out currentIndex))
            {
                int maxPageCount = Convert.ToInt32(maxPageCountLabel.Text);
                if (dataGridView.Rows.Count > 0 && maxPageCount > 1)
                {
                    currentIndex--;
                    if (currentIndex <= 0)
                    {
                        currentIndex = 1;
                    }
                    else if (currentIndex > maxPageCount)
                    {
                        currentIndex = maxPageCount;
                    }
                    SearchUserPage(currentIndex);
                }
            }
            else
            {
                KryptonMessageBox.Show(Properties.Resources.pageError,
                kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Reloads page one when the grid has rows and at least one page exists.
        /// </summary>
        private void firstPageBtn_Click(object sender, EventArgs e)
        {
            if (dataGridView.Rows.Count > 0 && Convert.ToInt32(maxPageCountLabel.Text) > 0)
            {
                SearchUserPage(1);
            }
        }

        /// <summary>
        /// The clicked row's user is found in userList by the account in column 1, and the action
        /// is picked by column Name. Disable1 acts only on enabled users and Enable only on
        /// disabled ones; clicks elsewhere do nothing. The account "admin" cannot be disabled or
        /// deleted from this grid.
        /// </summary>
        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;//判断行列索引号，单击在列头不做处理
            }
            var selectedUser = userList.First(x => x.Account == dataGridView.Rows[e.RowIndex].Cells[1].Value.ToString());
            if (dataGridView.Columns[e.ColumnIndex].Name == "Update")
            {
                UpdateUserPanel frm = new UpdateUserPanel(selectedUser);
                frm.ShowDialog();
                userQueryBtn_Click(sender, e);
            }
            else if (dataGridView.Columns[e.ColumnIndex].Name == "Disable1" && selectedUser.Enable == true)
            {
                if (selectedUser.Account == "admin")
                {
                    return;
                }
                if (KryptonMessageBox.Show(string.Format(Properties.Resources.userDisableConfirm, selectedUser.Account),
                kryptonGroupBox1.Values.Heading, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    using (CALDARODbContext context = new CALDARODbContext())
                    {
                        // A new context loads the stored user by account, so the change is saved
                        // on a tracked entity and not on the copy held in userList.
                        var user = context.Users.First(x => x.Account == selectedUser.Account);
                        user.Enable = false;
                        context.Users.AddOrUpdate(user);
                        context.SaveChanges();
                    }
                    // The in-memory copy is updated and the current page redrawn without a new
                    // query, so the row turns gray while the page count stays as it was.
                    selectedUser.Enable = false;
                    SetDataGridViewRows(userList, Convert.ToInt32(pageIndexTBox.Text));
                }
            }
            else if (dataGridView.Columns[e.ColumnIndex].Name == "Enable" && selectedUser.Enable == false)
            {
                if (KryptonMessageBox.Show(string.Format(Properties.Resources.userEnableConfirm, selectedUser.Account),
                kryptonGroupBox1.Values.Heading, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    using (CALDARODbContext context = new CALDARODbContext())
                    {
                        var user = context.Users.First(x => x.Account == selectedUser.Account);
                        user.Enable = true;
                        context.Users.AddOrUpdate(user);
                        context.SaveChanges();
                    }
                    selectedUser.Enable = true;
                    SetDataGridViewRows(userList, Convert.ToInt32(pageIndexTBox.Text));
                }
            }
            else if (dataGridView.Columns[e.ColumnIndex].Name == "Delete")
            {
                if (selectedUser.Account == "admin")
                {
                    return;
                }
                if (KryptonMessageBox.Show(string.Format(Properties.Resources.userDeleteConfirm, selectedUser.Account),
                kryptonGroupBox1.Values.Heading, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    using (CALDARODbContext context = new CALDARODbContext())
                    {
                        var user = context.Users.First(x => x.Account == selectedUser.Account);
                        user.Enable = true;
                        context.Users.Remove(user);
                        context.SaveChanges();
                    }
                    // Deleting redraws the current page from userList with one row fewer; the page
                    // count and the following pages are not reloaded until the next query.
                    userList.Remove(selectedUser);
                    SetDataGridViewRows(userList, Convert.ToInt32(pageIndexTBox.Text));
                }
            }
        }

        /// <summary>
        /// Leaving the page box jumps to the typed page, clamped to the range 1 to maxPageCount.
        /// </summary>
        private void pageIndexTBox_Leave(object sender, EventArgs e)
        {
            GotoCurrentPage();
        }

        private void pageSizeCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo box is a drop-down list, so its text is one of its resource items; the new
            // size starts a fresh query from page one.
            _pageSize = Convert.ToInt32(pageSizeCBox.Text);
            userQueryBtn_Click(sender, e);
        }
        /// <summary>
        /// Same checks and clamping as nextPageBtn_Click, but without stepping, so the typed number
        /// itself is loaded.
        /// </summary>
        private void GotoCurrentPage()
        {
            int currentIndex;
            if (int.TryParse(pageIndexTBox.Text, out currentIndex))
            {
                int maxPageCount = Convert.ToInt32(maxPageCountLabel.Text);
                if (dataGridView.Rows.Count > 0 && maxPageCount > 1)
                {
                    if (currentIndex <= 0)
                    {
                        currentIndex = 1;
                    }
                    else if (currentIndex > maxPageCount)
                    {
                        currentIndex = maxPageCount;
                    }
                    SearchUserPage(currentIndex);
                }
            }
            else
            {
                KryptonMessageBox.Show(Properties.Resources.pageError,
                kryptonGroupBox1.Values.Heading, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void UserManagePage_Load(object sender, EventArgs e)
        {
            // Shows the default page size in the combo box, then runs the first query with
            // whatever the filter boxes hold.
            pageSizeCBox.Text = _pageSize.ToString();
            userQueryBtn_Click(sender, e);
        }
    }
}
