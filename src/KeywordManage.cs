/*
 * A user control that lists keywords in a grid and reports which ones are ticked. The host fills
 * KeywordList, SearchEnginers, UrlList, SearchEngineer and Url, then calls BindData, which binds
 * the grid through bsList to a SortableBindingList over the same model objects and fills the two
 * combo boxes. The search button rebinds the grid to a substring-filtered subset. Ticking a check
 * box commits at once, recolours the row and raises OnSelected with the ticked items of the list
 * now bound. Picking a URL or an engine calls the parent form's RefreshData through reflection.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using DataType;
using Common;

namespace UIPlus
{
    public partial class KeywordManage : UserControl
    {
        #region 构造函数
        /// <summary>
        /// 关键词管理器
        /// </summary>
        public KeywordManage()
        {
            // Creates the controls and wires every grid, combo and button handler; the lines below
            // use those controls, so they must come after this call.
            InitializeComponent();

            // Keeps the grid to the nine designer columns instead of adding a column for each
            // model property.
            dgvTasking.AutoGenerateColumns = false;

            etbKeyword.AcceptButton = button1;

            // Mono's grid raises DataBindingComplete only when it binds anew, not when the bound
            // list resets (a filter, BindData again, a sort), so there the reset raises it.
            if (Type.GetType("Mono.Runtime") != null)
            {
                bsList.ListChanged += (sender, e) =>
                {
                    if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset)
                    {
                        // dgvTasking_DataBindingComplete never reads its event args, so passing
                        // null is harmless.
                        dgvTasking_DataBindingComplete(dgvTasking, null);
                    }
                };
            }
        }
        #endregion

        #region 绑定项目

        /// <summary>
        /// 关键词数据列表
        /// </summary>
        private List<get_keywords.Model> _KeywordList = new List<get_keywords.Model>();
        /// <summary>
        /// Replacing this list has no effect on the grid until BindData runs again; the search
        /// filter in button1_Click also reads the field directly.
        /// </summary>
        public List<get_keywords.Model> KeywordList
        {
            get { return _KeywordList; }
            set { _KeywordList = value; }
        }

        /// <summary>
        /// 搜索引擎列表
        /// </summary>
        private List<get_config.Model> _SearchEnginers = new List<get_config.Model>();
        /// <summary>
        /// Each item supplies Name for display and Value as the combo's selected value, as set by
        /// the designer's DisplayMember and ValueMember.
        /// </summary>
        public List<get_config.Model> SearchEnginers
        {
            get { return _SearchEnginers; }
            set { _SearchEnginers = value; }
        }

        /// <summary>
        /// 网址列表
        /// </summary>
        private List<send_login.Model> _UrlList = new List<send_login.Model>();
        /// <summary>
        /// Url serves as both the displayed text and the selected value of cbUrls.
        /// </summary>
        public List<send_login.Model> UrlList
        {
            get { return _UrlList; }
            set { _UrlList = value; }
        }

        /// <summary>
        /// 搜索引擎
        /// </summary>
        private String _SearchEngineer;
        /// <summary>
        /// Read only by BindData to preselect the engine; it is not updated when the user picks
        /// another engine.
        /// </summary>
        public string SearchEngineer
        {
            get { return _SearchEngineer; }
            set { _SearchEngineer = value; }
        }

        /// <summary>
        /// 网址
        /// </summary>
        private String _Url;
        /// <summary>
        /// Read only by BindData to preselect a URL; user choices in cbUrls do not write back here.
        /// </summary>
        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }


        public void BindData()
        {
            // The grid is bound to a wrapper around the same model objects. Ticking a row's check
            // box writes IsSelected back onto the item in KeywordList. The position goes back to
            // the first row first: Mono's grid fails on a current row past the end of a new list.
            this.bsList.Position = 0;
            this.bsList.DataSource = new SortableBindingList<get_keywords.Model>(this._KeywordList);
            // ToArray hands the combo a snapshot, so later changes to _SearchEnginers appear only
            // after another BindData. SelectedValue is set after DataSource because it is looked
            // up among the items just supplied.
            this.cbSearchEngeer.DataSource = this._SearchEnginers.ToArray();
            this.cbSearchEngeer.SelectedValue = this._SearchEngineer;
            this.cbUrls.DataSource = this._UrlList.ToArray();
            this.cbUrls.SelectedValue = this._Url;
        }

        #endregion

        #region 界面事件

        #region 事件声明

        /// <summary>
        /// Carries the ticked keyword models to OnSelected subscribers.
        /// </summary>
        public class KeywordsListEventArgs : EventArgs
        {
            private List<get_keywords.Model> _SelectedKeywords = new List<get_keywords.Model>();
            public List<get_keywords.Model> SelectedKeywords
            {
                get { return _SelectedKeywords; }
                set { _SelectedKeywords = value; }
            }
        }

        /// <summary>
        /// 检测到SEO优化的关键词行数据变化时,引发的事件
        /// </summary>
        public delegate void OnSelectedDelegate(object sender, KeywordsListEventArgs e);
        /// <summary>
        /// Raised after every committed tick and after every binding completion; it still fires
        /// with an empty list when nothing is ticked.
        /// </summary>
        public event OnSelectedDelegate OnSelected;
        #endregion

        #region 用户操作事件

        /// <summary>
        /// DataGridView行单元格内容点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTasking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header or the row header arrive with index -1 and are ignored.
            if ((e.RowIndex < 0) || (e.ColumnIndex < 0)) return;

            DataGridView view = (sender as DataGridView);

            get_keywords.Model keyword = view.Rows[e.RowIndex].DataBoundItem as get_keywords.Model;

            switch (view.Columns[e.ColumnIndex].Name)
            {
                case "Keyword":
                    {
                        // Builds a search URL from the keyword text and the Value of the engine
                        // now chosen, then opens it.
                        String url = UrlPlus.GetSearchUrl(keyword.Keyword, cbSearchEngeer.SelectedValue.ToString());
                        Common.UIPlus.LinkUrl(url);
                    }

                    break;
                case "IsSelected":
                    // Mono's grid never raises CurrentCellDirtyStateChanged, so the tick is
                    // committed here as well, and CellValueChanged follows at once.
                    view.CommitEdit(DataGridViewDataErrorContexts.Commit);
                    break;
            }

        }


        /// <summary>
        /// 已删除关键词的删除线字体,重绘时复用,控件释放时释放
        /// </summary>
        private Font _StrikeoutFont;

        /// <summary>
        /// 控制DataGridView具体单元格显示格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTasking_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            DataGridView view = (sender as DataGridView);

            if ((view.Columns[e.ColumnIndex].Name == "CreateDate") || (view.Columns[e.ColumnIndex].Name == "UpdateDate"))
            {
                DateTime date;

                if ((e.Value != null) && (DateTime.TryParse(e.Value.ToString(), out date) == true))
                {
                    e.Value = date.ToShortDateString();
                }
            }

            // Convert.ToBoolean returns false for null, so an empty cell shows "…"; a true value
            // shows a red "√".
            if (view.Columns[e.ColumnIndex].Name == "IsOptimization")
            {
                if (Convert.ToBoolean(e.Value) == true)
                {
                    e.CellStyle.ForeColor = Color.Red;
                    e.Value = "√";
                }
                else
                {
                    e.Value = "…";
                }

            }

            if (view.Columns[e.ColumnIndex].Name == "StartRanking")
            {
                e.CellStyle.ForeColor = Color.Green;
            }

            if (view.Columns[e.ColumnIndex].Name == "CurrentRanking")
            {
                e.CellStyle.ForeColor = Color.Red;
            }

            get_keywords.Model keyword = view.Rows[e.RowIndex].DataBoundItem as get_keywords.Model;

            if (view.Columns[e.ColumnIndex].Name == "Keyword")
            {
                // A deleted keyword stays listed but is drawn with strikeout. The strikeout font is
                // made from the cell font once, and again only when the cell font changes.
                if (keyword.IsDel == true)
                {
                    // For example, a 9pt cell font gets one strikeout copy that every deleted row
                    // reuses; if the cell font becomes 10pt, the old copy is disposed and a new
                    // one is made.
                    if ((_StrikeoutFont == null) || (_StrikeoutFont.Name != e.CellStyle.Font.Name) || (_StrikeoutFont.Size != e.CellStyle.Font.Size) || (_StrikeoutFont.Unit != e.CellStyle.Font.Unit))
                    {
                        if (_StrikeoutFont != null)
                        {
                            _StrikeoutFont.Dispose();
                        }
                        _StrikeoutFont = new Font(e.CellStyle.Font, FontStyle.Strikeout);
                    }
                    // The cell style keeps a reference to the shared font rather than a copy,
                    // which is why Dispose releases _StrikeoutFont.
                    e.CellStyle.Font = _StrikeoutFont;
                }
            }
        }

        /// <summary>
        /// DataGridView行列头编号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTasking_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The text box is the row header's width less 4 pixels, so right-aligned numbers keep
            // a small gap from the grid.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, this.dgvTasking.RowHeadersWidth - 4, e.RowBounds.Height);
            // Numbers come from display position, so the rows read 1, 2, 3… from top to bottom
            // even after a sort or filter.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgvTasking.RowHeadersDefaultCellStyle.Font, rectangle, dgvTasking.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// 当搜索网址时,刷新数据
        /// </summary>
        private void RefreshData()
        {
            Form form = this.ParentForm;
            Type type = form.GetType();
            // The parent form's runtime type must expose a public method named RefreshData that
            // takes the URL value and then the engine value.
            MethodInfo method = type.GetMethod("RefreshData");

            method.Invoke(form, new Object[] { cbUrls.SelectedValue, cbSearchEngeer.SelectedValue });
        }


        /// <summary>
        /// 当搜索网址时,刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbUrls_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted fires only for a user's choice, so BindData setting
            // SelectedValue does not trigger a reload.
            RefreshData();
        }

        /// <summary>
        /// 当搜索引擎时,刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSearchEngeer_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RefreshData();
        }


        /// <summary>
        /// 当点击搜索时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Reset before swapping the list, for the same reason given in BindData.
            this.bsList.Position = 0;

            if (etbKeyword.HaveText() == true)
            {
                // For example, typing " SEO " matches "Best seo tools". The subset holds the same
                // model objects, so ticks still land on the items in _KeywordList.
                this.bsList.DataSource = new SortableBindingList<get_keywords.Model>(this._KeywordList.FindAll(keyword => keyword.Keyword.ToLower().Contains(etbKeyword.Text.Trim().ToLower())));
            }
            else
            {
                // With no search text, the full keyword list is shown again.
                this.bsList.DataSource = new SortableBindingList<get_keywords.Model>(this._KeywordList);
            }
        }


        /// <summary>
        /// 当选择列的值变化时, 触发选择事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTasking_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView view = (sender as DataGridView);
            if (view.Columns[e.ColumnIndex].Name == "IsSelected")
            {
                // Recolours only the edited row; the other rows keep their colours.
                setSelectedRowColor(view.Rows[e.RowIndex]);



                GoOnSelected();


            }

        }


        /// <summary>
        /// 控制数据绑定时,初始化已选择的关键词行背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTasking_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView view = (sender as DataGridView);


            // On a new binding, rows appear without styling, so each row is coloured from the
            // IsSelected value already stored on its model.
            foreach (DataGridViewRow row in view.Rows)
            {
                setSelectedRowColor(row);
            }

            // Reports the selection of the list just bound; after a filter, only ticked items
            // inside the filtered subset are reported.
            GoOnSelected();
        }

        /// <summary>
        /// 设置选择行的背景色
        /// </summary>
        /// <param name="row"></param>
        private void setSelectedRowColor(DataGridViewRow row)
        {
            get_keywords.Model keyword = row.DataBoundItem as get_keywords.Model;
            // A ticked row takes the system highlight colours, and an unticked one reverts to
            // white with black text.
            if (keyword.IsSelected == true)
            {
                row.DefaultCellStyle.BackColor = SystemColors.Highlight;
                row.DefaultCellStyle.ForeColor = SystemColors.HighlightText;
            }
            else
            {
                row.DefaultCellStyle.BackColor = Color.White;
                row.DefaultCellStyle.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 当CheckedBox的状态发生变化后,立即提交状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvTasking_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            DataGridView view = (sender as DataGridView);
            if (view.IsCurrentCellDirty == true)
            {
                // Committing here raises CellValueChanged right away, so OnSelected fires as the
                // box is ticked instead of when the cell loses focus.
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// 触发已选择事件
        /// </summary>
        private void GoOnSelected()
        {
            KeywordsListEventArgs eventArgs = new KeywordsListEventArgs();

            SortableBindingList<get_keywords.Model> sbl = this.bsList.DataSource as SortableBindingList<get_keywords.Model>;
            // Before the first BindData or search, the source is not a SortableBindingList, so no
            // event is raised.
            if (sbl != null)
            {
                // Only items in the bound list count, so with the filter "seo", a ticked keyword
                // that does not match is left out of SelectedKeywords.
                List<get_keywords.Model> keywordsList = new List<get_keywords.Model>(sbl);

                eventArgs.SelectedKeywords = keywordsList.FindAll(keyword => keyword.IsSelected);
                // A local copy of the delegate is taken so that the null check and the call use
                // the same subscriber list.
                OnSelectedDelegate handler = this.OnSelected;
                if (handler != null)
                {
                    handler(this, eventArgs);
                }


            }
        }

        #endregion


        #endregion


    }
}
