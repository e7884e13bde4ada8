/*
 * A user account with its authority level and an enable flag.
 */
namespace CALDARO.Database.Model
{
    public enum UserAuthority
    {
        /// <summary>
        /// Being 0, this is the Authority of any User whose Authority is never set.
        /// </summary>
        Admin = 0,
        Operator = 1,
    }

    public class User
    {
        public long Id { get; set; }
        public string Account { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public UserAuthority Authority { get; set; }
        public bool Enable { get; set; }
        public long LastUpdateTime { get; set; }
        public long CreateTime { get; set; }
    }
}
