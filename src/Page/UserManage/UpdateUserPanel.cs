using CALDARO.Database.Model;

namespace CALDARO.FENMERO.Page.UserManage
{
    /// <summary>
    /// The user dialog filled from an existing user; OK saves the changes to that user.
    /// </summary>
    public class UpdateUserPanel : AddUserPanel
    {
        public UpdateUserPanel(User user) : base(user)
        {
        }
    }
}
