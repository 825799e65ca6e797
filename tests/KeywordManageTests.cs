/*
 * Exercises the keyword manager as a user would, inside HostForm, which records each RefreshData
 * call and each OnSelected selection. HostForm also finds child controls by name and reads the
 * grid's bound rows in display order. Each test opens a fresh host with three keywords, two
 * engines and two URLs, then raises protected handlers through Raise. It checks the grid, the
 * choice lists, selection events, the browser launch and reload calls. The tests expect
 * case-insensitive filtering on trimmed text, header clicks that sort and then reverse, and ticked
 * rows that stay highlighted after sorting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using DataType;
using Xunit;

// The controls share one display connection, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UIPlus.Tests
{
    /// <summary>
    /// 测试用的宿主窗体,记录关键词管理器对 RefreshData 的调用
    /// </summary>
    public class HostForm : Form
    {
        /// <summary>
        /// Created with the form, so Open can fill it before the form is shown.
        /// </summary>
        public KeywordManage Manage = new KeywordManage();
        public List<string> Refreshed = new List<string>();
        public List<List<get_keywords.Model>> Selected = new List<List<get_keywords.Model>>();

        public HostForm()
        {
            Manage.Dock = DockStyle.Fill;
            Manage.OnSelected += (sender, e) => Selected.Add(e.SelectedKeywords);
            Controls.Add(Manage);
        }

        /// <summary>
        /// Matches the RefreshData(string, string) signature of the demo form. The reload test
        /// expects the manager to call it with the chosen URL and engine, and each call is logged
        /// as "url engine".
        /// </summary>
        public void RefreshData(string url, string engine)
        {
            Refreshed.Add(url + " " + engine);
        }

        public T Find<T>(string name) where T : Control
        {
            // Searches all nested controls; the [0] index throws if the name is absent, which
            // fails the test at once.
            return (T)Controls.Find(name, true)[0];
        }

        public DataGridView Grid
        {
            get { return Find<DataGridView>("dgvTasking"); }
        }

        public List<string> Keywords()
        {
            // Reads DataBoundItem rather than cell text, so the result follows the bound list's
            // current order and filter.
            return Grid.Rows.Cast<DataGridViewRow>().Select(row => ((get_keywords.Model)row.DataBoundItem).Keyword).ToList();
        }

        /// <summary>
        /// 以用户操作的方式调用控件受保护的 On… 方法
        /// </summary>
        public static void Raise(object target, string method, EventArgs e)
        {
            // A NonPublic instance lookup also returns inherited protected On… methods. The
            // parameter check picks the overload that accepts e, and First throws if none does.
            MethodInfo mi = target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .First(m => m.Name == method && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(e));
            mi.Invoke(target, new object[] { e });
            // Processes messages the handler posted before the test asserts.
            Application.DoEvents();
        }

        public static HostForm Open()
        {
            HostForm form = new HostForm();
            form.Manage.KeywordList = new List<get_keywords.Model>
            {
                new get_keywords.Model { Keyword = "running shoes", StartRanking = 40, IsOptimization = true },
                new get_keywords.Model { Keyword = "Shoe rack", StartRanking = 10, IsDel = true },
                new get_keywords.Model { Keyword = "运动鞋", StartRanking = 25, IsSelected = true },
            };
            form.Manage.SearchEnginers = new List<get_config.Model>
            {
                new get_config.Model { Name = "百度", Value = "baidu" },
                new get_config.Model { Name = "360搜索", Value = "360" },
            };
            form.Manage.UrlList = new List<send_login.Model>
            {
                new send_login.Model { Url = "a.example" },
                new send_login.Model { Url = "b.example" },
            };
            // Preset to the second entries, so the tests can tell a preset from the default first
            // item.
            form.Manage.SearchEngineer = "360";
            form.Manage.Url = "b.example";
            // BindData runs last, after every list and choice is set.
            form.Manage.BindData();
            form.Show();
            Application.DoEvents();
            return form;
        }
    }

    public class KeywordManageTests
    {
        [Fact]
        public void BindFillsGridAndCombos()
        {
            using (HostForm form = HostForm.Open())
            {
                // All three rows are shown in list order, the deleted one included.
                Assert.Equal(new[] { "running shoes", "Shoe rack", "运动鞋" }, form.Keywords());
                Assert.Equal(9, form.Grid.Columns.Count);

                ComboBox engines = form.Find<ComboBox>("cbSearchEngeer");
                Assert.Equal(new[] { "百度", "360搜索" }, engines.Items.Cast<object>().Select(engines.GetItemText));
                // The lists display each Name but report its Value, so the preset "360" shows as
                // 360搜索.
                Assert.Equal("360", engines.SelectedValue);
                ComboBox urls = form.Find<ComboBox>("cbUrls");
                Assert.Equal(new[] { "a.example", "b.example" }, urls.Items.Cast<object>().Select(urls.GetItemText));
                Assert.Equal("b.example", urls.SelectedValue);
            }
        }

        [Fact]
        public void CellsAreFormattedByTheirColumn()
        {
            using (HostForm form = HostForm.Open())
            {
                DataGridView grid = form.Grid;
                Func<int, string, DataGridViewCellFormattingEventArgs> format = (row, column) =>
                {
                    DataGridViewCell cell = grid.Rows[row].Cells[column];
                    // Arguments are built the way the grid would build them, with a cloned style
                    // so the handler's changes touch only this call.
                    DataGridViewCellFormattingEventArgs e = new DataGridViewCellFormattingEventArgs(cell.ColumnIndex, row, cell.Value, typeof(string), cell.InheritedStyle.Clone());
                    HostForm.Raise(grid, "OnCellFormatting", e);
                    return e;
                };

                DataGridViewCellFormattingEventArgs optimized = format(0, "IsOptimization");
                Assert.Equal("√", optimized.Value);
                Assert.Equal(Color.Red, optimized.CellStyle.ForeColor);
                // Row 1 is not under optimization, so it gets the ellipsis.
                Assert.Equal("…", format(1, "IsOptimization").Value);
                Assert.Equal(Color.Green, format(0, "StartRanking").CellStyle.ForeColor);
                Assert.Equal(Color.Red, format(0, "CurrentRanking").CellStyle.ForeColor);
                // Row 1 is the deleted keyword.
                Assert.True(format(1, "Keyword").CellStyle.Font.Strikeout);
                Assert.False(format(0, "Keyword").CellStyle.Font.Strikeout);
            }
        }

        [Fact]
        public void FilterKeepsMatchingKeywords()
        {
            using (HostForm form = HostForm.Open())
            {
                ExTextBox box = form.Find<ExTextBox>("etbKeyword");
                Button search = form.Find<Button>("button1");

                // The current row lies past the end of the filtered list.
                form.Grid.CurrentCell = form.Grid.Rows[2].Cells["Keyword"];
                // Leading space and case are ignored, so " Shoe" keeps running shoes and Shoe
                // rack.
                box.Text = " Shoe";
                search.PerformClick();
                Assert.Equal(new[] { "running shoes", "Shoe rack" }, form.Keywords());

                // Text equal to the hint counts as no filter, so all rows come back.
                box.Text = "请输入关键词";
                search.PerformClick();
                Assert.Equal(3, form.Keywords().Count);

                box.Text = "RACK";
                // Enter in the box clicks its accept button, which runs the same filter; "RACK"
                // matches only Shoe rack.
                HostForm.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { "Shoe rack" }, form.Keywords());

                box.Text = "";
                search.PerformClick();
                Assert.Equal(3, form.Keywords().Count);
            }
        }

        [Fact]
        public void TickSelectsAndRaisesOnSelected()
        {
            using (HostForm form = HostForm.Open())
            {
                DataGridView grid = form.Grid;
                get_keywords.Model rack = form.Manage.KeywordList[1];
                // Binding already reported the preset tick on 运动鞋.
                Assert.Equal(new[] { "运动鞋" }, form.Selected.Last().Select(k => k.Keyword));

                grid.CurrentCell = grid.Rows[1].Cells["IsSelected"];
                // A click in the check box column toggles the tick on row 1.
                HostForm.Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 1));

                Assert.True(rack.IsSelected);
                Assert.Equal(SystemColors.Highlight, grid.Rows[1].DefaultCellStyle.BackColor);
                // The reported selection lists ticked rows in list order.
                Assert.Equal(new[] { "Shoe rack", "运动鞋" }, form.Selected.Last().Select(k => k.Keyword));

                // The filter hides both ticked keywords, so the host is told none is selected.
                form.Find<ExTextBox>("etbKeyword").Text = "running";
                form.Find<Button>("button1").PerformClick();
                Assert.Empty(form.Selected.Last());
            }
        }

        [Fact]
        public void KeywordLinkOpensSearchPageInBrowser()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up one directory per pass from the test output folder until stubs/browser is
            // found.
            while (!File.Exists(Path.Combine(root, "stubs", "browser")))
            {
                root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));
            }
            // GetTempFileName creates an empty file, so a non-zero length means the stub has
            // written.
            string log = Path.GetTempFileName();
            // On Unix LinkUrl starts xdg-open, which can launch the program named in BROWSER. The
            // stub is expected to write the URL it receives to the file named by BROWSER_LOG.
            Environment.SetEnvironmentVariable("BROWSER", Path.Combine(root, "stubs", "browser"));
            Environment.SetEnvironmentVariable("BROWSER_LOG", log);

            using (HostForm form = HostForm.Open())
            {
                DataGridView grid = form.Grid;
                // Clicks the keyword of row 2, 运动鞋, while the engine is "360", so the so.com
                // search page for it should open.
                HostForm.Raise(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.Columns["Keyword"].Index, 2));

                // The browser runs as a separate process, so the log is polled every 100 ms for up
                // to about 10 seconds.
                for (int i = 0; (i < 100) && (new FileInfo(log).Length == 0); i++)
                {
                    Thread.Sleep(100);
                }
                Assert.Equal("https://www.so.com/s?q=%E8%BF%90%E5%8A%A8%E9%9E%8B", File.ReadAllText(log).Trim());
            }
        }

        [Fact]
        public void ComboChoiceAsksHostToReload()
        {
            using (HostForm form = HostForm.Open())
            {
                ComboBox urls = form.Find<ComboBox>("cbUrls");
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
                // user's commit is raised by hand.
                urls.SelectedIndex = 0;
                HostForm.Raise(urls, "OnSelectionChangeCommitted", EventArgs.Empty);
                ComboBox engines = form.Find<ComboBox>("cbSearchEngeer");
                engines.SelectedIndex = 0;
                HostForm.Raise(engines, "OnSelectionChangeCommitted", EventArgs.Empty);

                // Choosing a.example keeps engine 360; the engine choice then reports baidu with
                // the URL chosen just before.
                Assert.Equal(new[] { "a.example 360", "a.example baidu" }, form.Refreshed);
            }
        }

        [Fact]
        public void HeaderClickSortsAndReverses()
        {
            using (HostForm form = HostForm.Open())
            {
                DataGridView grid = form.Grid;
                // Row index -1 marks a header cell; the mouse data is one left-button click.
                DataGridViewCellMouseEventArgs click = new DataGridViewCellMouseEventArgs(grid.Columns["StartRanking"].Index, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));

                HostForm.Raise(grid, "OnColumnHeaderMouseClick", click);
                // Ascending StartRanking gives 10, 25, 40.
                Assert.Equal(new[] { "Shoe rack", "运动鞋", "running shoes" }, form.Keywords());
                // The ticked keyword stays highlighted on its new row.
                Assert.Equal(SystemColors.Highlight, grid.Rows[1].DefaultCellStyle.BackColor);
                // Unticked rows use a white background.
                Assert.Equal(Color.White, grid.Rows[0].DefaultCellStyle.BackColor);

                HostForm.Raise(grid, "OnColumnHeaderMouseClick", click);
                // A second click on the same header reverses the order to 40, 25, 10.
                Assert.Equal(new[] { "running shoes", "运动鞋", "Shoe rack" }, form.Keywords());
            }
        }
    }
}
