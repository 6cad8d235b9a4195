#nullable disable
using System.Collections.Generic;
using System.Globalization;

namespace RemoteLockClient
{
    /// <summary>
    /// The English texts of the update prompt, looked up by key and formatted with the args.
    /// </summary>
    public static class I18n
    {
        private static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
        {
            ["update_available_title"] = "Update available",
            ["app_name"] = "Remote Lock Client",
            ["update_available"] = "A new version is available",
            ["update_msg_fmt"] = "Version {0} is ready to download. Download it now?",
            ["btn_download_now"] = "Download now",
            ["btn_later"] = "Later",
        };

        public static string T(string key, params object[] args)
        {
            return string.Format(CultureInfo.InvariantCulture, Texts[key], args);
        }
    }
}
