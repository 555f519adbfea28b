namespace Userinfo
{
    /// <summary>
    /// 保存登录的用户
    /// </summary>
    public class LoginForm
    {
        /// <summary>
        /// Stays null until something assigns it; the tests assign a user before showing the panel.
        /// </summary>
        public static UserInfo info = null;
    }
}
