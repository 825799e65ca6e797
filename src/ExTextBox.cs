/*
 * Adds a grey hint and an Enter shortcut to a text box. The hint is written into Text itself:
 * losing focus with only spaces puts InfoText there in grey. Gaining focus while Text equals
 * InfoText clears it again, so HaveText must exclude the hint. Setting InfoText alone changes
 * nothing on screen; the hint first appears when the box loses focus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UIPlus
{
    /// <summary>
    /// 带提示文字和回车按钮的文本框
    /// </summary>
    public class ExTextBox : TextBox
    {
        #region 属性

        /// <summary>
        /// 提示文字,文本框为空且没有焦点时以灰色显示
        /// </summary>
        private String _InfoText;
        public string InfoText
        {
            get { return _InfoText; }
            set { _InfoText = value; }
        }

        /// <summary>
        /// 在文本框中按回车时点击的按钮
        /// </summary>
        private Button _AcceptButton;
        public Button AcceptButton
        {
            get { return _AcceptButton; }
            set { _AcceptButton = value; }
        }

        /// <summary>
        /// 文本框中是否有输入的文字,空白和提示文字不算
        /// </summary>
        /// <returns></returns>
        public bool HaveText()
        {
            // Example: " 鞋 " counts, "  " does not, and typed text equal to InfoText counts as
            // empty.
            return (this.Text.Trim().Length > 0) && (this.Text != this._InfoText);
        }

        #endregion

        #region 事件

        /// <summary>
        /// 获得焦点时,清除提示文字
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(EventArgs e)
        {
            if (this.Text == this._InfoText)
            {
                this.Text = String.Empty;
                // Restores the normal colour so the user's typing is not grey.
                this.ForeColor = SystemColors.WindowText;
            }
            base.OnGotFocus(e);
        }

        /// <summary>
        /// 失去焦点时,文本框为空则显示提示文字
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            if (this.Text.Trim().Length == 0)
            {
                this.Text = this._InfoText;
                this.ForeColor = Color.Gray;
            }
            base.OnLostFocus(e);
        }

        /// <summary>
        /// 按回车时,点击回车按钮
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Enter) && (this._AcceptButton != null))
            {
                // Suppressing the key press keeps the Enter character out of the box. KeyDown
                // handlers still see the key because the base call follows.
                e.SuppressKeyPress = true;
                this._AcceptButton.PerformClick();
            }
            base.OnKeyDown(e);
        }

        #endregion
    }
}
