/*
 * Runs a demo window that hosts the keyword manager and feeds it sample data. The constructor
 * docks the manager and hooks its OnSelected event to show the ticked keywords in the title bar.
 * It then fills the engine and URL choice lists and calls RefreshData for the first URL with the
 * "baidu" engine. RefreshData swaps in the keywords that LoadKeywords returns for a URL and
 * records the URL and engine. Only after that does it call BindData, so the manager binds with all
 * four values in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DataType;

namespace Example
{
    /// <summary>
    /// 示例:承载关键词管理器的窗体
    /// </summary>
    public class MainForm : Form
    {
        private UIPlus.KeywordManage keywordManage = new UIPlus.KeywordManage();

        public MainForm()
        {
            this.Text = "关键词管理";
            this.Size = new System.Drawing.Size(900, 420);
            keywordManage.Dock = DockStyle.Fill;
            // Hooked before RefreshData runs, so a selection reported during the first bind also
            // reaches the title.
            keywordManage.OnSelected += (sender, e) =>
            {
                // ConvertAll maps each selected model to its keyword text. Two ticks give "已选择:
                // running shoes, 运动鞋", and an empty selection leaves just the prefix.
                this.Text = "已选择: " + String.Join(", ", e.SelectedKeywords.ConvertAll(keyword => keyword.Keyword));
            };
            this.Controls.Add(keywordManage);

            // The choice lists are filled before RefreshData calls BindData. Each engine Value is
            // one of the keys that UrlPlus.GetSearchUrl accepts.
            keywordManage.SearchEnginers = new List<get_config.Model>
            {
                new get_config.Model { Name = "百度", Value = "baidu" },
                new get_config.Model { Name = "360搜索", Value = "360" },
                new get_config.Model { Name = "搜狗", Value = "sogou" },
            };
            keywordManage.UrlList = new List<send_login.Model>
            {
                new send_login.Model { Url = "www.shoes.example" },
                new send_login.Model { Url = "www.tea.example" },
            };
            // Starts on the first URL so the grid has rows when the window first shows.
            RefreshData("www.shoes.example", "baidu");
        }

        /// <summary>
        /// 网址或搜索引擎变化时,由关键词管理器按名称调用
        /// </summary>
        public void RefreshData(string url, string engine)
        {
            // Replacing the list before BindData means the grid shows only the keywords of the new
            // URL.
            keywordManage.KeywordList = LoadKeywords(url);
            keywordManage.Url = url;
            keywordManage.SearchEngineer = engine;
            keywordManage.BindData();
        }

        /// <summary>
        /// 示例数据:每个网址的关键词
        /// </summary>
        private static List<get_keywords.Model> LoadKeywords(string url)
        {
            // Any URL other than the tea site, null included, falls through to the shoe list.
            if (url == "www.tea.example")
            {
                return new List<get_keywords.Model>
                {
                    new get_keywords.Model { Keyword = "西湖龙井", StartRanking = 30, CurrentRanking = 8, CurrentNum = 40, TotalNum = 100, IsOptimization = true, ScoreStartTime = "2026-11-01", ScoreEndTime = "2026-12-31" },
                    new get_keywords.Model { Keyword = "green tea", StartRanking = 50, CurrentRanking = 41, CurrentNum = 5, TotalNum = 60, ScoreStartTime = "2026-12-01", ScoreEndTime = "2027-01-31" },
                    new get_keywords.Model { Keyword = "普洱茶饼", StartRanking = 12, CurrentRanking = 20, TotalNum = 30, IsDel = true, ScoreStartTime = "2026-10-01", ScoreEndTime = "2026-11-30" },
                };
            }
            return new List<get_keywords.Model>
            {
                new get_keywords.Model { Keyword = "running shoes", StartRanking = 45, CurrentRanking = 12, CurrentNum = 30, TotalNum = 100, IsOptimization = true, ScoreStartTime = "2026-11-15", ScoreEndTime = "2026-12-31" },
                new get_keywords.Model { Keyword = "运动鞋", StartRanking = 20, CurrentRanking = 3, CurrentNum = 80, TotalNum = 80, ScoreStartTime = "2026-10-01", ScoreEndTime = "2026-12-01" },
                new get_keywords.Model { Keyword = "Shoe rack", StartRanking = 60, CurrentRanking = 58, CurrentNum = 2, TotalNum = 50, IsDel = true, ScoreStartTime = "2026-09-01", ScoreEndTime = "2026-10-01" },
                new get_keywords.Model { Keyword = "跑步鞋 男", StartRanking = 33, CurrentRanking = 25, CurrentNum = 10, TotalNum = 40, ScoreStartTime = "2026-12-01", ScoreEndTime = "2027-02-28" },
            };
        }

        /// <summary>
        /// Windows Forms expects the UI thread to be a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            // Called before the form is created, so its controls draw with visual styles.
            Application.EnableVisualStyles();
            // Shows the form and blocks in the message loop until the form closes.
            Application.Run(new MainForm());
        }
    }
}
