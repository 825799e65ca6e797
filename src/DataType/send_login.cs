using System;

namespace DataType
{
    /// <summary>
    /// 登录返回的网址列表
    /// </summary>
    public class send_login
    {
        /// <summary>
        /// 网址
        /// </summary>
        public class Model
        {
            /// <summary>
            /// 网址
            /// </summary>
            private String _Url;
            public string Url
            {
                get { return _Url; }
                set { _Url = value; }
            }
        }
    }
}
