using System.Configuration;

namespace ModelForm.Model
{
    /// <summary>
    /// 信息服务器的地址和端口（配置文件 appSettings 中的 url）
    /// </summary>
    public class StrUrl
    {
        /// <summary>
        /// Read once, when the class is first used, and null if the key is missing. The value is
        /// host:port with no scheme, and the tests overwrite it.
        /// </summary>
        public static string url = ConfigurationManager.AppSettings["url"];
    }
}
