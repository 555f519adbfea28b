/*
 * A serializable holder for a logged-in user's name and type. Both properties only read and write
 * their fields, with no checks, so null or any string is kept as given.
 */
using System;

namespace Userinfo
{
    /// <summary>
    /// 登录的用户
    /// </summary>
    [Serializable]
    public class UserInfo
    {
        private string username;
        private string userType;

        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        /// <summary>
        /// 用户类型，"2" 为会员
        /// </summary>
        public string UserType
        {
            get { return userType; }
            set { userType = value; }
        }
    }
}
