/*
 * Builds the search-results address for a keyword. It picks a fixed query prefix from the engine
 * key and appends the keyword, escaped so that spaces, non-ASCII text, & and ? stay inside the
 * query value.
 */
using System;

namespace Common
{
    /// <summary>
    /// 网址工具
    /// </summary>
    public static class UrlPlus
    {
        /// <summary>
        /// 取得关键词在搜索引擎上的搜索结果页网址
        /// </summary>
        /// <param name="keyword">关键词</param>
        /// <param name="engine">搜索引擎的值,如 baidu</param>
        /// <returns></returns>
        public static string GetSearchUrl(string keyword, string engine)
        {
            String prefix;
            switch (engine)
            {
                case "baidu":
                    prefix = "https://www.baidu.com/s?wd=";
                    break;
                case "360":
                    prefix = "https://www.so.com/s?q=";
                    break;
                case "sogou":
                    prefix = "https://www.sogou.com/web?query=";
                    break;
                case "bing":
                    prefix = "https://cn.bing.com/search?q=";
                    break;
                case "google":
                    prefix = "https://www.google.com/search?q=";
                    break;
                default:
                    // Any other key, including display names and null, throws with the key in the
                    // message and "engine" as the parameter name.
                    throw new ArgumentException("未知的搜索引擎: " + engine, "engine");
            }

            // Example: "a b" with "baidu" yields the baidu prefix followed by a%20b.
            return prefix + Uri.EscapeDataString(keyword);
        }
    }
}
