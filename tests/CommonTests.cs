/*
 * Checks UrlPlus.GetSearchUrl against every engine key and an unknown one. It also drives
 * ExTextBox through hint, HaveText and Enter handling. The protected focus and key handlers are
 * called through HostForm.Raise, since real focus changes depend on an active window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Xunit;

namespace UIPlus.Tests
{
    public class CommonTests
    {
        [Fact]
        public void GetSearchUrl_KnownEnginesAndUnknownOne()
        {
            Assert.Equal("https://www.baidu.com/s?wd=a%20b", UrlPlus.GetSearchUrl("a b", "baidu"));
            Assert.Equal("https://www.so.com/s?q=a%20b", UrlPlus.GetSearchUrl("a b", "360"));
            Assert.Equal("https://www.sogou.com/web?query=a%20b", UrlPlus.GetSearchUrl("a b", "sogou"));
            Assert.Equal("https://cn.bing.com/search?q=a%20b", UrlPlus.GetSearchUrl("a b", "bing"));
            // Each character of "鞋&?" is percent-escaped, so & and ? cannot end the query value.
            Assert.Equal("https://www.google.com/search?q=%E9%9E%8B%26%3F", UrlPlus.GetSearchUrl("鞋&?", "google"));

            // A display name is not an engine key, so the call throws.
            ArgumentException error = Assert.Throws<ArgumentException>(() => UrlPlus.GetSearchUrl("a", "百度"));
            Assert.Contains("百度", error.Message);
        }

        [Fact]
        public void ExTextBox_PlaceholderHaveTextAndEnter()
        {
            using (Form form = new Form())
            {
                int clicks = 0;
                Button button = new Button();
                button.Click += (sender, e) => clicks++;
                ExTextBox box = new ExTextBox { InfoText = "请输入关键词", AcceptButton = button };
                form.Controls.Add(box);
                form.Controls.Add(button);
                // The box and button sit on a shown form, because PerformClick only clicks a
                // button that can be selected.
                form.Show();

                HostForm.Raise(box, "OnLostFocus", EventArgs.Empty);
                Assert.Equal("请输入关键词", box.Text);
                Assert.Equal(Color.Gray, box.ForeColor);
                Assert.False(box.HaveText());

                HostForm.Raise(box, "OnGotFocus", EventArgs.Empty);
                // Gaining focus while the hint is shown clears it.
                Assert.Equal("", box.Text);
                box.Text = "  ";
                Assert.False(box.HaveText());
                box.Text = " 鞋 ";
                Assert.True(box.HaveText());
                HostForm.Raise(box, "OnLostFocus", EventArgs.Empty);
                // Text with content survives losing focus unchanged.
                Assert.Equal(" 鞋 ", box.Text);

                // Keys other than Enter leave the accept button alone.
                HostForm.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.A));
                Assert.Equal(0, clicks);
                HostForm.Raise(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.Equal(1, clicks);
            }
        }
    }
}
