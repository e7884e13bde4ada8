using ComponentFactory.Krypton.Toolkit;
using CALDARO.Database;
using CALDARO.Database.Model;
using System;
using System.Linq;
using System.Windows.Forms;

namespace CALDARO.FENMERO.Page.UserManage
{
    /// <summary>
    /// Dialog that adds a user, or with a user given (UpdateUserPanel) changes it. OK saves and
    /// closes with DialogResult.OK; the user page reloads its grid itself afterwards.
    /// </summary>
    public partial class AddUserPanel : KryptonForm
    {
        /// <summary>
        /// The user being changed; null when a user is added.
        /// </summary>
        private readonly User _user;

        public AddUserPanel()
        {
            InitializeComponent();
            // Item 0 is Admin and item 1 Operator, the values of UserAuthority.
            authorityCBox.SelectedIndex = (int)UserAuthority.Operator;
        }

        /// <summary>
        /// Fills the dialog from the user that UpdateUserPanel changes.
        /// </summary>
        protected AddUserPanel(User user) : this()
        {
            _user = user;
            Text = Properties.Resources.updateUserTitle;
            accountTBox.Text = user.Account;
            userNameTBox.Text = user.UserName;
            passwordTBox.Text = user.Password;
            authorityCBox.SelectedIndex = (int)user.Authority;
        }

        private void okBtn_Click(object sender, EventArgs e)
        {
            string account = accountTBox.Text.Trim();
            string userName = userNameTBox.Text.Trim();
            string password = passwordTBox.Text;
            KryptonLabel emptyField = account.Length == 0 ? kryptonLabel1
                : userName.Length == 0 ? kryptonLabel2
                : password.Length == 0 ? kryptonLabel3 : null;
            if (emptyField != null)
            {
                KryptonMessageBox.Show(string.Format(Properties.Resources.fieldEmpty, emptyField.Values.Text), Text,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            long id = _user == null ? 0 : _user.Id;
            using (CALDARODbContext db = new CALDARODbContext())
            {
                // The user page finds rows by account, so no two users may share one.
                if (db.Users.Any(x => x.Account == account && x.Id != id))
                {
                    KryptonMessageBox.Show(string.Format(Properties.Resources.accountExists, account), Text,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                User user;
                if (_user == null)
                {
                    user = new User { Enable = true, CreateTime = DateTime.Now.Ticks };
                    db.Users.Add(user);
                }
                else
                {
                    user = db.Users.First(x => x.Id == id);
                }
                user.Account = account;
                user.UserName = userName;
                user.Password = password;
                user.Authority = (UserAuthority)authorityCBox.SelectedIndex;
                user.LastUpdateTime = DateTime.Now.Ticks;
                db.SaveChanges();
            }

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
