/*
 * Carries one keyword row for the keyword manager's grid as plain get/set properties with no
 * checks, so any values are accepted as given. The tests expect the grid to bind each property by
 * name and to write the selection tick back into IsSelected. They also expect cells to be styled
 * from IsDel, IsOptimization and the two rankings.
 */
using System;

namespace DataType
{
    /// <summary>
    /// 关键词列表
    /// </summary>
    public class get_keywords
    {
        /// <summary>
        /// SEO优化的关键词
        /// </summary>
        public class Model
        {
            /// <summary>
            /// 关键词
            /// </summary>
            private String _Keyword;
            public string Keyword
            {
                get { return _Keyword; }
                set { _Keyword = value; }
            }

            /// <summary>
            /// 是否已选择
            /// </summary>
            private bool _IsSelected;
            /// <summary>
            /// Ticking the row's check box sets this, and the tests expect such rows to be
            /// highlighted and reported through OnSelected.
            /// </summary>
            public bool IsSelected
            {
                get { return _IsSelected; }
                set { _IsSelected = value; }
            }

            /// <summary>
            /// 是否已删除
            /// </summary>
            private bool _IsDel;
            /// <summary>
            /// Deleted rows stay in the list; the tests expect their keyword to be struck through
            /// rather than hidden.
            /// </summary>
            public bool IsDel
            {
                get { return _IsDel; }
                set { _IsDel = value; }
            }

            /// <summary>
            /// 是否正在优化
            /// </summary>
            private bool _IsOptimization;
            /// <summary>
            /// The formatting test expects "√" in red when this is true and "…" when it is false.
            /// </summary>
            public bool IsOptimization
            {
                get { return _IsOptimization; }
                set { _IsOptimization = value; }
            }

            /// <summary>
            /// 初始排名
            /// </summary>
            private int _StartRanking;
            /// <summary>
            /// An int defaults to 0, so rows with no ranking set sort first on this column when
            /// ascending.
            /// </summary>
            public int StartRanking
            {
                get { return _StartRanking; }
                set { _StartRanking = value; }
            }

            /// <summary>
            /// 当前排名
            /// </summary>
            private int _CurrentRanking;
            public int CurrentRanking
            {
                get { return _CurrentRanking; }
                set { _CurrentRanking = value; }
            }

            /// <summary>
            /// 当前完成数
            /// </summary>
            private int _CurrentNum;
            public int CurrentNum
            {
                get { return _CurrentNum; }
                set { _CurrentNum = value; }
            }

            /// <summary>
            /// 总数
            /// </summary>
            private int _TotalNum;
            public int TotalNum
            {
                get { return _TotalNum; }
                set { _TotalNum = value; }
            }

            /// <summary>
            /// 开始时间
            /// </summary>
            private String _ScoreStartTime;
            /// <summary>
            /// Kept as text, so sorting by it through SortableBindingList compares strings, not
            /// dates.
            /// </summary>
            public string ScoreStartTime
            {
                get { return _ScoreStartTime; }
                set { _ScoreStartTime = value; }
            }

            /// <summary>
            /// 结束时间
            /// </summary>
            private String _ScoreEndTime;
            public string ScoreEndTime
            {
                get { return _ScoreEndTime; }
                set { _ScoreEndTime = value; }
            }
        }
    }
}
