using System;
using System.Diagnostics;

namespace Common
{
    /// <summary>
    /// 界面工具
    /// </summary>
    public static class UIPlus
    {
        /// <summary>
        /// 在用户的浏览器中打开网址
        /// </summary>
        /// <param name="url"></param>
        public static void LinkUrl(string url)
        {
            // Mono on Linux cannot start a URL itself ("Cannot find the specified file"), so
            // xdg-open is given the URL there.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", url);
            }
            else
            {
                Process.Start(url);
            }
        }
    }
}
