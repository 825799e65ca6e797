/*
 * Holds named configuration entries as Name/Value pairs. In the demo and tests, each search engine
 * pairs a display Name for the choice list with a Value key such as "360", which the list reports
 * as its selected value.
 */
using System;

namespace DataType
{
    /// <summary>
    /// 配置列表
    /// </summary>
    public class get_config
    {
        /// <summary>
        /// 配置项,如搜索引擎
        /// </summary>
        public class Model
        {
            /// <summary>
            /// 显示名称
            /// </summary>
            private String _Name;
            public string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            /// <summary>
            /// 值
            /// </summary>
            private String _Value;
            public string Value
            {
                get { return _Value; }
                set { _Value = value; }
            }
        }
    }
}
