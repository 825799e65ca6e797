/*
 * Gives a BindingList the sorting that a bound grid asks for by column. It wraps the caller's list
 * and reorders that list in place in ApplySortCore. It records the property and direction for the
 * Core getters, then raises a Reset so bound views redraw.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Common
{
    /// <summary>
    /// 可排序的绑定列表,直接包装传入的列表
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        #region 构造函数
        /// <summary>
        /// 包装传入的列表,行对象不复制
        /// </summary>
        /// <param name="list"></param>
        public SortableBindingList(List<T> list) : base(list)
        {
        }
        #endregion

        #region 排序状态

        private bool _IsSorted;
        private ListSortDirection _SortDirection = ListSortDirection.Ascending;
        private PropertyDescriptor _SortProperty;

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return _IsSorted; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return _SortDirection; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return _SortProperty; }
        }

        #endregion

        #region 排序

        /// <summary>
        /// 按属性排序
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="direction"></param>
        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // Items is the List<T> handed to the constructor, so sorting reorders the caller's own
            // list and every holder of it sees the new order.
            List<T> items = this.Items as List<T>;
            int sign = (direction == ListSortDirection.Ascending) ? 1 : -1;
            // Comparer.Default needs values that implement IComparable and places null before any
            // value; multiplying by -1 reverses the order. Example: StartRanking 40, 10, 25 sorted
            // ascending gives 10, 25, 40.
            items.Sort((x, y) => sign * Comparer.Default.Compare(prop.GetValue(x), prop.GetValue(y)));

            this._SortProperty = prop;
            this._SortDirection = direction;
            this._IsSorted = true;
            // Reset with index -1 makes bound controls reread every row after the reorder.
            this.OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>
        /// 取消排序
        /// </summary>
        protected override void RemoveSortCore()
        {
            // Only the recorded state is cleared; the list keeps its current order and no change
            // event is raised.
            this._SortProperty = null;
            this._IsSorted = false;
        }

        #endregion
    }
}
