/*
 * Runs a borderless window where the user enters up to six keywords and collects matching titles
 * from search-result pages loaded in a hidden WebView2 control. The generate button navigates that
 * control and waits in DoEvents loops until page HTML appears in a shared string field. It then
 * cuts titles out between text markers, cleans them, removes duplicates and ranks them by keyword
 * hits. Ranked titles fill one list and the text returned by wyc.main fills the other, row for
 * row, while a timer keeps both lists scrolled together and shows the export button once results
 * exist. Page HTML passes through 标题生成器传递参数 and ls标题生成器传递参数, which the navigation handler, webget
 * and the fetch helpers all write.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace 通用
{
	/// <summary>
	/// Handlers, fetch helpers and the scroll timer share the fields below with no locking. The
	/// long work runs inside the click handler, and its DoEvents waits let other events run in
	/// between.
	/// </summary>
	public class 启动窗口 : Form
	{
		/// <summary>
		/// Passed to SendMessage by panel_title_MouseMove.
		/// </summary>
		public const int WM_SYSCOMMAND = 274;

		/// <summary>
		/// Sent with HTCAPTION added, so the wParam that goes out is 61458.
		/// </summary>
		public const int SC_MOVE = 61456;

		public const int HTCAPTION = 2;

		/// <summary>
		/// Holds the latest cleaned page HTML. NavigationCompleted writes it, gethtmltitle copies
		/// the webget result into it, and the fetch helpers reset it to null or empty before each
		/// navigation so they can tell when fresh content has arrived.
		/// </summary>
		private string 标题生成器传递参数 = string.Empty;

		/// <summary>
		/// Only webget writes it. gethtmltitle2 clears it to null and waits for it, and
		/// gethtmltitle copies it over 标题生成器传递参数.
		/// </summary>
		private string ls标题生成器传递参数 = string.Empty;

		private int 上次修改标题顶行;

		/// <summary>
		/// Holds the top row index from the last sync, which the timer uses to decide which list
		/// the user scrolled. It starts at 0.
		/// </summary>
		private int 上次原标题顶行;

		private IContainer components;

		private Panel panel_title;

		private Panel panel_main;

		private PictureBox pictureBox_logo;

		private PictureBox pictureBox_close;

		private PictureBox pictureBox_最小化;

		private Label label_联系我们;

		private Label label_使用说明;

		public Label label_title;

		public Label label_新版本;

		private Label label_生成标题进度;

		public Button button_生成标题;

		private GroupBox groupBox10;

		private Panel panel16;

		private ListView listView_修改标题;

		private ColumnHeader columnHeader15;

		private Panel panel18;

		private Label label28;

		private Panel panel12;

		private ListView listView_原标题;

		private ColumnHeader columnHeader25;

		private Panel panel14;

		private Label label27;

		private GroupBox groupBox9;

		private Panel panel15;

		private Panel panel_z6;

		private TextBox textBox_关键词6;

		private Label label_k6;

		private Panel panel17;

		private Panel panel_z5;

		private TextBox textBox_关键词5;

		private Label label_k5;

		private Panel panel19;

		private Panel panel_z4;

		private TextBox textBox_关键词4;

		private Label label_k4;

		private Panel panel13;

		private Panel panel_z3;

		private TextBox textBox_关键词3;

		private Label label_k3;

		private Panel panel11;

		private Panel panel_z2;

		private TextBox textBox_关键词2;

		private Label label_k2;

		private Panel panel1_f;

		private Panel panel_z;

		private TextBox textBox_关键词1;

		private Label label_k1;

		/// <summary>
		/// Hidden browser that loads each search page. Its HTML is read back by script and never
		/// shown.
		/// </summary>
		private Microsoft.Web.WebView2.WinForms.WebView2 webView_标题生成;

		/// <summary>
		/// Holds no images. Its 1 by 40 image size is what sets the row height in both lists.
		/// </summary>
		private ImageList imageList_原标题;

		private ColumnHeader columnHeader1;

		private ColumnHeader columnHeader2;

		/// <summary>
		/// Enabled in InitializeComponent with the default interval. It drives export-button
		/// visibility and scroll syncing.
		/// </summary>
		private Timer timer_同步滚动条;

		public Button button导出标题;

		/// <summary>
		/// The two radio buttons share panel_main, so only one can be checked. The article button
		/// starts checked.
		/// </summary>
		private RadioButton radioButton视频;

		private RadioButton radioButton文章;

		[DllImport("user32.dll")]
		public static extern bool ReleaseCapture();

		[DllImport("user32.dll")]
		public static extern int SendMessage(nint hwnd, int wMsg, int wParam, int lParam);

		/// <summary>
		/// Builds every control before anything else touches them.
		/// </summary>
		public 启动窗口()
		{
			InitializeComponent();
			// Turns off cross-thread checks for all controls.
			Control.CheckForIllegalCrossThreadCalls = false;
		}

		private void panel_title_MouseMove(object sender, MouseEventArgs e)
		{
			// Only the left button starts a drag. Moves with no button held do nothing.
			if (e.Button == MouseButtons.Left)
			{
				ReleaseCapture();
				// Sending SC_MOVE plus HTCAPTION after releasing mouse capture lets the user drag
				// this borderless form by the title panel.
				SendMessage(Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
			}
		}

		/// <summary>
		/// All load-time setup goes to fun.软件初始化, which receives this form.
		/// </summary>
		private void 启动窗口_Load(object sender, EventArgs e)
		{
			fun.软件初始化(this);
		}

		/// <summary>
		/// Restores the idle text. The click handler starts a run only while the text is exactly
		/// "生成标题", so this string must match that check.
		/// </summary>
		public void 启用按钮()
		{
			button_生成标题.Text = "生成标题";
			button_生成标题.Visible = true;
		}

		/// <summary>
		/// Hides the button and sets text that fails the idle check, so no run can start.
		/// </summary>
		public void 停用按钮()
		{
			button_生成标题.Text = "未激活";
			button_生成标题.Visible = false;
		}

		/// <summary>
		/// Shows 激活窗口 without blocking, owned by this form so it stays above it and closes with it.
		/// </summary>
		public void 启动验证窗口()
		{
			new 激活窗口
			{
				Owner = this,
				StartPosition = FormStartPosition.CenterScreen
			}.Show();
		}

		private void pictureBox_close_Click(object sender, EventArgs e)
		{
			// Disposing the main form closes it.
			Dispose();
		}

		/// <summary>
		/// Entering lightens the box, and leaving restores the title-bar blue used by panel_title.
		/// </summary>
		private void pictureBox_close_MouseEnter(object sender, EventArgs e)
		{
			pictureBox_close.BackColor = Color.FromArgb(194, 195, 201);
		}

		private void pictureBox_close_MouseLeave(object sender, EventArgs e)
		{
			pictureBox_close.BackColor = Color.FromArgb(54, 108, 179);
		}

		private void label_联系我们_Click(object sender, EventArgs e)
		{
			MessageBox.Show(wx.main(), "联系我们！");
		}

		private void pictureBox_最小化_MouseEnter(object sender, EventArgs e)
		{
			pictureBox_最小化.BackColor = Color.FromArgb(194, 195, 201);
		}

		private void pictureBox_最小化_MouseLeave(object sender, EventArgs e)
		{
			pictureBox_最小化.BackColor = Color.FromArgb(54, 108, 179);
		}

		private void pictureBox_最小化_Click(object sender, EventArgs e)
		{
			WindowState = FormWindowState.Minimized;
		}

		/// <summary>
		/// Leaving sets a fixed color, not the GradientActiveCaption color assigned at design time.
		/// </summary>
		private void label_联系我们_MouseEnter(object sender, EventArgs e)
		{
			label_联系我们.ForeColor = Color.FromArgb(255, 255, 255);
		}

		private void label_联系我们_MouseLeave(object sender, EventArgs e)
		{
			label_联系我们.ForeColor = Color.FromArgb(185, 209, 234);
		}

		private void label_使用说明_MouseEnter(object sender, EventArgs e)
		{
			label_使用说明.ForeColor = Color.FromArgb(255, 255, 255);
		}

		private void label_使用说明_MouseLeave(object sender, EventArgs e)
		{
			label_使用说明.ForeColor = Color.FromArgb(185, 209, 234);
		}

		private void label_使用说明_Click(object sender, EventArgs e)
		{
			MessageBox.Show("下面是使用说明\r\n\r\n一、第一步要点击生成！", "使用说明！");
		}

		/// <summary>
		/// A value of 0 or less returns without pumping at all. WaitTime(1) pumps messages for
		/// about 1000 ms.
		/// </summary>
		public static void WaitTime(int seconds)
		{
			// DoEvents keeps the form and the WebView2 events running during the wait.
			int tickCount = Environment.TickCount;
			while (Math.Abs(Environment.TickCount - tickCount) < seconds * 1000)
			{
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Called at the start of every generate click, so kami.ini is read again on each run. A
		/// false result ends the click without a message.
		/// </summary>
		private bool zyanzheng()
		{
			bool result = false;
			// Activation counts as done only when kami.ini, after processing by fun.yanzheng,
			// contains "激活成功".
			if (fun.寻找文本(fun.yanzheng(fun.读入文件(fun.qu_mulu() + "config\\kami.ini")), "激活成功"))
			{
				result = true;
			}
			return result;
		}

		private void panel_main_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Passes the string from fun.获取新下载链接 straight to Process.Start.
		/// </summary>
		private void label_新版本_Click(object sender, EventArgs e)
		{
			Process.Start(fun.获取新下载链接());
		}

		/// <summary>
		/// Fires after every navigation, including the first page set in InitializeComponent. It
		/// does not check which URL finished, so the stored HTML comes from whichever navigation
		/// completed last.
		/// </summary>
		private async void webView_标题生成_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
		{
			// ExecuteScriptAsync returns the innerHTML as a JSON string literal, so escapes are
			// undone in 格式化代码.
			string html = await webView_标题生成.CoreWebView2.ExecuteScriptAsync("document.getElementsByTagName('html')[0].innerHTML");
			// 格式化代码 runs before HtmlDiscode, so JSON escapes are removed before entities are
			// decoded.
			html = 格式化代码(html);
			html = HtmlDiscode(html);
			// Double quotes become single quotes, so every marker searched for later is written
			// with single quotes.
			html = html.Replace("\"", "'");
			标题生成器传递参数 = html;
		}

		/// <summary>
		/// Does the same read and cleanup as the navigation handler but stores into ls标题生成器传递参数. It
		/// does not wait for a navigation, so it captures the page as currently rendered, which
		/// lets the video branch re-read a page that keeps filling in.
		/// </summary>
		private async void webget()
		{
			string html = await webView_标题生成.CoreWebView2.ExecuteScriptAsync("document.getElementsByTagName('html')[0].innerHTML");
			html = 格式化代码(html);
			html = HtmlDiscode(html);
			html = html.Replace("\"", "'");
			ls标题生成器传递参数 = html;
		}

		private void 检测webview()
		{
			try
			{
				// Reading the version throws when the WebView2 runtime is absent, and that
				// exception is what leads to the download prompt.
				_ = webView_标题生成.CoreWebView2.Environment.BrowserVersionString;
			}
			catch (Exception)
			{
				MessageBox.Show("检测到您的电脑缺少本软件依赖的webview2控件，点击确定，去下载安装后再重启本软件！", "缺少依赖项提示！");
				Process.Start("https://go.microsoft.com/fwlink/p/?LinkId=2124703");
				Close();
			}
		}

		/// <summary>
		/// Replacements run in this order, then the result passes through fun.删全部空. For example,
		/// "&amp;quot;x&amp;quot;" becomes "x" wrapped in double quotes here, and the callers then
		/// turn those into single quotes.
		/// </summary>
		public static string HtmlDiscode(string theString)
		{
			theString = theString.Replace("&gt;", ">");
			theString = theString.Replace("&lt;", "<");
			theString = theString.Replace("&nbsp;", " ");
			theString = theString.Replace("&quot;", "\"");
			theString = theString.Replace("&#39;", "'");
			theString = theString.Replace("<br/>", "\n");
			theString = theString.Replace("%2F", "/");
			theString = theString.Replace("%3A", ":");
			return fun.删全部空(theString);
		}

		/// <summary>
		/// Runs one whole generation in this order: activation check, runtime check, fetch and
		/// parse for the selected mode, clean, rank, rewrite, and fill both lists. The run stays
		/// inside this handler until done and stays responsive only through the waits.
		/// </summary>
		private void button_生成标题_Click(object sender, EventArgs e)
		{
			if (!zyanzheng())
			{
				return;
			}
			检测webview();
			// The button text doubles as a busy flag. It is set to "正在运行" for the whole run, and
			// the waits call DoEvents, so a second click during a run fails this test and does
			// nothing.
			if (button_生成标题.Text == "生成标题")
			{
				button_生成标题.Text = "正在运行";
				// Keywords are joined with no separator into one query string. The check below
				// only rejects the case where all six boxes are empty.
				string keywords = Uri.EscapeDataString(textBox_关键词1.Text + textBox_关键词2.Text + textBox_关键词3.Text + textBox_关键词4.Text + textBox_关键词5.Text + textBox_关键词6.Text);
				string dqurl = string.Empty;
				// EscapeDataString of an all-empty join gives empty, so that is the only case
				// rejected. A box holding a single space still passes, because it escapes to
				// "%20".
				if (keywords == string.Empty)
				{
					MessageBox.Show("请至少输入一个关键词！", "错误提示！");
					button_生成标题.Text = "生成标题";
					return;
				}
				// Both lists are cleared up front, so a run that finds nothing leaves them empty
				// and the timer hides the export button.
				listView_修改标题.Items.Clear();
				listView_原标题.Items.Clear();
				string titles = string.Empty;
				string[] found = null;
				label_生成标题进度.Visible = true;
				if (radioButton文章.Checked)
				{
					// Article mode reads two result pages from each of three search pages, using
					// an offset parameter for the second page. Each pair is joined before titles
					// are extracted.
					dqurl = "https://www.baidu.com/s?wd=site%3Abaijiahao.baidu.com " + keywords;
					// Each gethtmltitle call waits for the same marker later used to cut titles,
					// so extraction runs on pages that loaded at least that far.
					string baiduFirstPage = gethtmltitle(dqurl, "data-tools='{'title':'");
					dqurl = "https://www.baidu.com/s?wd=site%3Abaijiahao.baidu.com " + keywords + "&pn=10";
					string baiduHtml = baiduFirstPage + gethtmltitle(dqurl, "data-tools='{'title':'");
					label_生成标题进度.Text = "程序正在努力计算中，标题将马上生成，请稍等......[处理进度:25%]";
					// The markers use single quotes because double quotes were already replaced
					// during capture.
					found = fun.取中间_批量(baiduHtml, "data-tools='{'title':'", "','url':'");
					if (found != null)
					{
						foreach (string title in found)
						{
							if (title != string.Empty)
							{
								titles = titles + title + "\r\n";
							}
							// Empty captures are skipped but still logged.
							Console.WriteLine("百度：" + title);
						}
					}
					dqurl = "https://so.toutiao.com/search?keyword=" + keywords + "&pd=information&source=pagination&dvpf=pc&aid=4916";
					string toutiaoFirstPage = gethtmltitle(dqurl, "class='result-content'");
					dqurl = "https://so.toutiao.com/search?keyword=" + keywords + "&pd=information&source=pagination&dvpf=pc&aid=4916&offset=10&start_index=10";
					string toutiaoHtml = toutiaoFirstPage + gethtmltitle(dqurl, "class='result-content'");
					label_生成标题进度.Text = "程序正在努力计算中，标题将马上生成，请稍等......[处理进度:75%]";
					// Each result block is cut out first and the title is taken from inside it, so
					// text outside the blocks is never read as a title.
					string[] blocks = fun.取中间_批量(toutiaoHtml, "class='result-content'", "</script></div>");
					if (blocks != null)
					{
						foreach (string block in blocks)
						{
							string title = fun.取中间(block, "class='text-ellipsistext-underline-hover'>", "</a></div>");
							if (title != string.Empty)
							{
								titles = titles + title + "\r\n";
								Console.WriteLine("头条：" + title);
							}
						}
					}
					dqurl = "https://cn.bing.com/search?q=site%3Abaijiahao.baidu.com+" + keywords;
					string bingFirstPage = gethtmltitle(dqurl, "<h2>");
					dqurl = "https://cn.bing.com/search?q=site%3Abaijiahao.baidu.com+" + keywords + "&first=10";
					string bingHtml = bingFirstPage + gethtmltitle(dqurl, "<h2>");
					fun.写入文件(bingHtml, fun.qu_mulu() + "s1.txt");
					// Every h2 heading counts. Headings are trimmed, and empty ones are skipped.
					string[] headings = fun.取中间_批量(bingHtml, "<h2>", "</h2>");
					label_生成标题进度.Text = "程序正在努力计算中，标题将马上生成，请稍等......[处理进度:100%]";
					if (headings != null)
					{
						foreach (string heading in headings)
						{
							string title = heading.Trim();
							if (title != string.Empty)
							{
								titles = titles + title + "\r\n";
								Console.WriteLine("百家号：" + title);
							}
						}
					}
				}
				if (radioButton视频.Checked)
				{
					// gethtmltitles waits for NavigationCompleted, not for a marker, and strips em
					// tags from the result.
					dqurl = "https://www.baidu.com/sf/vsearch?wd=" + keywords + "&pd=video";
					string baiduVideoHtml = gethtmltitles(dqurl);
					label_生成标题进度.Text = "程序正在努力计算中，标题将马上生成，请稍等......[处理进度:33%]";
					found = fun.取中间_批量(baiduVideoHtml, "video-titlec-link'style='margin-bottom:1px;'>", "</a>");
					if (found != null)
					{
						foreach (string title in found)
						{
							if (title != string.Empty)
							{
								titles = titles + title + "\r\n";
							}
						}
					}
					dqurl = "https://cn.bing.com/videos/search?q=" + keywords + "&FORM=HDRSC3";
					string bingVideoHtml = gethtmltitles(dqurl);
					label_生成标题进度.Text = "程序正在努力计算中，标题将马上生成，请稍等......[处理进度:66%]";
					fun.写入文件(bingVideoHtml, fun.qu_mulu() + "yyy.txt");
					found = fun.取中间_批量(bingVideoHtml, "b_promtxt'title='", "'>");
					if (found != null)
					{
						foreach (string title in found)
						{
							if (title != string.Empty)
							{
								titles = titles + title + "\r\n";
							}
						}
					}
					// gethtmltitle1 enlarges the hidden browser to 1920 by 1920 before loading,
					// and nothing here sets it back.
					dqurl = "https://www.ixigua.com/search/" + keywords;
					string xiguaHtml = gethtmltitle1(dqurl);
					label_生成标题进度.Text = "程序正在努力计算中，标题将马上生成，请稍等......[处理进度:100%]，稍等结果马上展现";
					found = fun.取中间_批量(xiguaHtml, "color-link-content-primary'title='", "'tabindex='");
					if (found != null)
					{
						// lastCount starts at the first count and count starts at 0, so the loop
						// runs at least once. It then re-reads the page every 100 ms until two
						// reads in a row give the same number of titles.
						int lastCount = found.Length;
						int count = 0;
						// Example: the first read finds 20, so lastCount is 20 and count is 0. A
						// re-read of 30 sets lastCount to 0, and a second read of 30 sets
						// lastCount to 30 and ends the loop. If the first re-read finds nothing,
						// both values are 0 and the loop ends at once.
						while (lastCount != count)
						{
							// WaitTimes(1) is about 100 ms, on top of the up to 60 seconds that
							// gethtmltitle2 may wait.
							WaitTimes(1);
							lastCount = count;
							found = fun.取中间_批量(gethtmltitle2(), "color-link-content-primary'title='", "'tabindex='");
							count = found.Length;
						}
					}
					if (found != null)
					{
						foreach (string title in found)
						{
							if (title != string.Empty)
							{
								titles = titles + title + "\r\n";
							}
						}
					}
					// Video results are filtered: titles containing both 第 and 集, titles
					// containing 预告, and titles shorter than 8 characters are all dropped.
					found = fun.分割文本(titles, "\r\n");
					// titles is rebuilt from the survivors, so the filter covers titles from all
					// three video sources.
					titles = string.Empty;
					for (int i = 0; i < found.Length; i++)
					{
						// For example, "第3集精彩" is dropped, because both characters need only
						// appear somewhere in the title, even apart.
						if (found[i] != string.Empty && fun.寻找文本(found[i], "第") && fun.寻找文本(found[i], "集"))
						{
							found[i] = string.Empty;
						}
						if (found[i] != string.Empty && fun.寻找文本(found[i], "预告"))
						{
							found[i] = string.Empty;
						}
						if (found[i] != string.Empty && found[i].Length < 8)
						{
							found[i] = string.Empty;
						}
						if (found[i] != string.Empty)
						{
							titles = titles + found[i] + "\r\n";
						}
					}
				}
				if (titles == string.Empty)
				{
					// The failure text then goes through ranking like any title. Unless a keyword
					// occurs in it, it is listed in pass 0, so it still reaches the lists.
					titles = "生成失败，请换一个关键词";
				}
				// Tag names are gathered first and every "<name>" is then removed, so markup left
				// inside the titles is stripped.
				titles = titles.Replace("&amp;", string.Empty).Replace("amp;", string.Empty).Replace("...", string.Empty);
				string[] tags = fun.取中间_批量(titles, "<", ">");
				if (tags != null)
				{
					foreach (string tag in tags)
					{
						titles = titles.Replace("<" + tag + ">", string.Empty);
					}
				}
				string[] lines = fun.分割文本(titles, "\r\n");
				titles = string.Empty;
				// Blank lines and duplicates are removed before ranking, so a title found on
				// several sites is listed once.
				lines = fun.去除格式化数组空行(lines);
				lines = fun.去除数组重复行(lines);
				// Ranks by keyword hits, from 6 (every box matched) down to 0, so titles matching
				// more keywords are listed first. Each line is listed in exactly one pass, the one
				// equal to its hit count. For example, with keywords "A" and "B", a line
				// containing both is listed in pass 2, before a line containing only "A" in pass
				// 1.
				for (int matches = 6; matches >= 0; matches--)
				{
					foreach (string line in lines)
					{
						// Empty keyword boxes are skipped, so with only two boxes filled the
						// passes for 6 down to 3 find nothing.
						int hits = 0;
						// Empty lines are listed in no pass.
						if (line != "")
						{
							// Keywords are trimmed here, unlike the untrimmed join used to build
							// the query.
							if (textBox_关键词1.Text.Trim() != string.Empty)
							{
								if (fun.寻找文本(line, textBox_关键词1.Text.Trim()))
								{
									hits++;
								}
							}
							if (textBox_关键词2.Text.Trim() != string.Empty)
							{
								if (fun.寻找文本(line, textBox_关键词2.Text.Trim()))
								{
									hits++;
								}
							}
							if (textBox_关键词3.Text.Trim() != string.Empty)
							{
								if (fun.寻找文本(line, textBox_关键词3.Text.Trim()))
								{
									hits++;
								}
							}
							if (textBox_关键词4.Text.Trim() != string.Empty)
							{
								if (fun.寻找文本(line, textBox_关键词4.Text.Trim()))
								{
									hits++;
								}
							}
							if (textBox_关键词5.Text.Trim() != string.Empty)
							{
								if (fun.寻找文本(line, textBox_关键词5.Text.Trim()))
								{
									hits++;
								}
							}
							if (textBox_关键词6.Text.Trim() != string.Empty)
							{
								if (fun.寻找文本(line, textBox_关键词6.Text.Trim()))
								{
									hits++;
								}
							}
							if (hits == matches)
							{
								titles = titles + line + "\r\n";
							}
						}
					}
				}
				found = fun.分割文本(titles, "\r\n");
				// The rewrite runs only when some title survived ranking. Otherwise both lists
				// stay empty.
				if (titles != string.Empty)
				{
					titles = wyc.main(titles, "");
					// Rows line up only while wyc.main returns one non-empty line per ranked
					// title. If the counts differ, the timer stops syncing the lists.
					string[] rewritten = fun.分割文本(titles, "\r\n");
					int number = 0;
					// Rows in the two lists are numbered from 1 and paired by index. The click
					// handlers and the scroll timer rely on that pairing.
					foreach (string original in found)
					{
						if (original != string.Empty)
						{
							number++;
							ListViewItem listViewItem = new ListViewItem();
							listViewItem.Text = number.ToString();
							listViewItem.SubItems.Add(original);
							listView_原标题.Items.Add(listViewItem);
						}
					}
					number = 0;
					foreach (string rewrittenTitle in rewritten)
					{
						if (rewrittenTitle != string.Empty)
						{
							number++;
							ListViewItem listViewItem = new ListViewItem();
							listViewItem.Text = number.ToString();
							listViewItem.SubItems.Add(rewrittenTitle);
							listView_修改标题.Items.Add(listViewItem);
						}
					}
				}
				// The label is hidden and the idle text restored only on this path. The
				// empty-keyword return restores the text itself.
				label_生成标题进度.Visible = false;
				button_生成标题.Text = "生成标题";
			}
		}

		/// <summary>
		/// Clearing the field first means the marker test cannot pass on HTML left over from the
		/// previous page. The HTML can arrive either from the navigation handler or from the webget
		/// copy.
		/// </summary>
		private string gethtmltitle(string dqurl, string bj)
		{
			标题生成器传递参数 = string.Empty;
			// The random ss parameter makes every URL distinct, so each call starts a fresh
			// navigation even when the query repeats.
			webView_标题生成.Source = new Uri(dqurl + "&ss=" + fun.生成随机字符());
			// Polls about once a second, at most 10 times, until the marker text appears. On
			// timeout it returns whatever was last captured, which may not contain the marker.
			int attempts = 10;
			while (!fun.寻找文本(标题生成器传递参数, bj))
			{
				WaitTime(1);
				// webget is async and not awaited, so the copy on the next line picks up the
				// result of an earlier poll, not this one.
				webget();
				标题生成器传递参数 = ls标题生成器传递参数;
				attempts--;
				if (attempts <= 0)
				{
					break;
				}
			}
			return 标题生成器传递参数;
		}

		private string gethtmltitles(string dqurl)
		{
			// Null means nothing has arrived yet; NavigationCompleted replaces it with the page
			// HTML. The loop also treats "null" and empty as not ready and gives up after about 60
			// seconds.
			标题生成器传递参数 = null;
			webView_标题生成.Source = new Uri(dqurl + "&ss=" + fun.生成随机字符());
			int attempts = 60;
			// The literal "null" is what ExecuteScriptAsync returns when the script result is
			// null.
			while (标题生成器传递参数 == null || 标题生成器传递参数 == "null" || 标题生成器传递参数 == string.Empty)
			{
				WaitTime(1);
				attempts--;
				if (attempts <= 0)
				{
					break;
				}
			}
			if (标题生成器传递参数 == null)
			{
				return string.Empty;
			}
			// The navigation handler's cleanup is applied a second time here, before em tags are
			// removed. After a timeout, an empty or "null" value still goes through this
			// processing.
			标题生成器传递参数 = 格式化代码(标题生成器传递参数);
			return HtmlDiscode(标题生成器传递参数).Replace("\"", "'").Replace("<em>", "")
				.Replace("</em>", "");
		}

		/// <summary>
		/// Waits the same way as gethtmltitles, but em tags are kept. The random value goes after a
		/// slash, so keywords "abc" load ".../search/abc/?ss=&lt;random&gt;&amp;tab_name=home".
		/// </summary>
		private string gethtmltitle1(string dqurl)
		{
			webView_标题生成.Width = 1920;
			webView_标题生成.Height = 1920;
			标题生成器传递参数 = null;
			webView_标题生成.Source = new Uri(dqurl + "/?ss=" + fun.生成随机字符() + "&tab_name=home");
			int attempts = 60;
			while (标题生成器传递参数 == null || 标题生成器传递参数 == "null" || 标题生成器传递参数 == string.Empty)
			{
				WaitTime(1);
				attempts--;
				if (attempts <= 0)
				{
					break;
				}
			}
			if (标题生成器传递参数 == null)
			{
				return string.Empty;
			}
			标题生成器传递参数 = 格式化代码(标题生成器传递参数);
			return HtmlDiscode(标题生成器传递参数).Replace("\"", "'");
		}

		/// <summary>
		/// Starts no navigation. It re-reads the current page through webget and waits up to about
		/// 60 seconds for the result.
		/// </summary>
		private string gethtmltitle2()
		{
			webView_标题生成.Width = 1920;
			webView_标题生成.Height = 1920;
			ls标题生成器传递参数 = null;
			webget();
			int attempts = 60;
			while (ls标题生成器传递参数 == null || ls标题生成器传递参数 == "null" || ls标题生成器传递参数 == string.Empty)
			{
				WaitTime(1);
				attempts--;
				if (attempts <= 0)
				{
					break;
				}
			}
			if (ls标题生成器传递参数 == null)
			{
				return string.Empty;
			}
			ls标题生成器传递参数 = 格式化代码(ls标题生成器传递参数);
			return HtmlDiscode(ls标题生成器传递参数).Replace("\"", "'");
		}

		public static string 格式化代码(string srcText)
		{
			srcText = fun.格式化html(srcText);
			srcText = srcText.Replace("\\u003C", "<").Replace(">", ">").Replace("\\n", "\r\n")
				.Replace("\\t", string.Empty)
				.Replace("\\", string.Empty);
			return srcText;
		}

		private void listView_原标题_Click(object sender, EventArgs e)
		{
			if (listView_原标题.SelectedItems.Count > 0)
			{
				// Selects the row at the same index in the other list, so both lists must hold the
				// same number of rows.
				listView_修改标题.Items[listView_原标题.SelectedItems[0].Index].Selected = true;
				ListViewItem.ListViewSubItem cell = listView_原标题.SelectedItems[0].SubItems[1];
				string title = cell.Text;
				// The 【 and 】 brackets are removed before copying. The cell shows a notice for
				// about 500 ms and then its text is put back.
				Clipboard.SetText(title.Replace("【", "").Replace("】", ""));
				cell.Text = "已复制本标题";
				// WaitTimes pumps messages, so other clicks can run before the text is restored.
				WaitTimes(5);
				cell.Text = title;
			}
		}

		public static void WaitTimes(int tenthsOfSecond)
		{
			// The unit here is 100 ms, so WaitTimes(5) waits about half a second. This differs
			// from WaitTime, which takes seconds.
			int tickCount = Environment.TickCount;
			while (Math.Abs(Environment.TickCount - tickCount) < tenthsOfSecond * 100)
			{
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Works like the 原标题 handler with the two lists swapped.
		/// </summary>
		private void listView_修改标题_Click(object sender, EventArgs e)
		{
			if (listView_修改标题.SelectedItems.Count > 0)
			{
				listView_原标题.Items[listView_修改标题.SelectedItems[0].Index].Selected = true;
				ListViewItem.ListViewSubItem cell = listView_修改标题.SelectedItems[0].SubItems[1];
				string title = cell.Text;
				Clipboard.SetText(title.Replace("【", "").Replace("】", ""));
				cell.Text = "已复制本标题";
				WaitTimes(5);
				cell.Text = title;
			}
		}

		private void timer_同步滚动条_Tick(object sender, EventArgs e)
		{
			// The export button is visible exactly when the 原标题 list has rows.
			if (listView_原标题.Items.Count == 0)
			{
				if (button导出标题.Visible)
				{
					button导出标题.Visible = false;
				}
			}
			else if (!button导出标题.Visible)
			{
				button导出标题.Visible = true;
			}
			// Syncs scrolling only when both lists are non-empty, hold the same number of rows and
			// currently show different top rows.
			if (listView_原标题.Items.Count <= 0 || listView_修改标题.Items.Count <= 0 || listView_原标题.Items.Count != listView_修改标题.Items.Count || listView_修改标题.TopItem.Index == listView_原标题.TopItem.Index)
			{
				return;
			}
			// If the top row of 原标题 differs from the one remembered last tick, that list was
			// scrolled, so the other list follows it; otherwise the other list is the one that
			// moved. EnsureVisible steps down row by row until the top rows match.
			if (上次原标题顶行 != listView_原标题.TopItem.Index)
			{
				// EnsureVisible scrolls only as far as needed to show row i, so stepping i upward
				// eventually brings the top rows into line. For instance, with ten rows showing
				// and 原标题 at top row 5, rows 0 to 9 change nothing and row 14 scrolls the list so
				// row 5 is on top.
				for (int i = 0; i < listView_修改标题.Items.Count; i++)
				{
					listView_修改标题.EnsureVisible(i);
					if (listView_修改标题.TopItem.Index == listView_原标题.TopItem.Index)
					{
						listView_修改标题.Items[i].Selected = false;
						break;
					}
				}
			}
			else
			{
				// Mirror of the loop above, for when the 修改标题 list was the one scrolled.
				for (int j = 0; j < listView_原标题.Items.Count; j++)
				{
					listView_原标题.EnsureVisible(j);
					if (listView_原标题.TopItem.Index == listView_修改标题.TopItem.Index)
					{
						listView_原标题.Items[j].Selected = false;
						break;
					}
				}
			}
			// Remembers the shared top row so the next tick can tell which list moved.
			上次原标题顶行 = listView_修改标题.TopItem.Index;
			上次修改标题顶行 = 上次原标题顶行;
		}

		/// <summary>
		/// Writes both lists under two header lines into a file in 存储目录, creating the folder first,
		/// then opens the folder with the file selected.
		/// </summary>
		private void button导出标题_Click(object sender, EventArgs e)
		{
			fun.创建文件夹(fun.qu_mulu() + "存储目录\\");
			// The export file is named by the current time and holds the 原标题 list followed by the
			// rewritten list.
			string path = fun.qu_mulu() + "存储目录\\" + fun.取当前详细时间() + ".txt";
			string content = string.Empty;
			content += "===============精选标题===============\r\n";
			foreach (ListViewItem item in listView_原标题.Items)
			{
				content = content + item.SubItems[1].Text + "\r\n";
			}
			content += "===============智能修改后的标题===============\r\n";
			foreach (ListViewItem item in listView_修改标题.Items)
			{
				content = content + item.SubItems[1].Text + "\r\n";
			}
			fun.写入文件(content, path);
			// About 200 ms passes between writing the file and opening the folder.
			WaitTimes(2);
			fun.打开目录并且选中文件(path);
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the image list and the timer, so both are disposed here.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The form has no border, so panel_title's drag handler and the two picture boxes act as
		/// the title bar. The WebView2 starts on a fixed home page and stays hidden, and the timer
		/// is enabled here, so its ticks begin as soon as the form is built.
		/// </summary>
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(启动窗口));
			panel_title = new Panel();
			label_新版本 = new Label();
			label_使用说明 = new Label();
			label_联系我们 = new Label();
			pictureBox_最小化 = new PictureBox();
			pictureBox_close = new PictureBox();
			label_title = new Label();
			pictureBox_logo = new PictureBox();
			panel_main = new Panel();
			radioButton视频 = new RadioButton();
			radioButton文章 = new RadioButton();
			button导出标题 = new Button();
			label_生成标题进度 = new Label();
			button_生成标题 = new Button();
			groupBox10 = new GroupBox();
			panel16 = new Panel();
			webView_标题生成 = new Microsoft.Web.WebView2.WinForms.WebView2();
			listView_修改标题 = new ListView();
			columnHeader15 = new ColumnHeader();
			columnHeader2 = new ColumnHeader();
			imageList_原标题 = new ImageList(components);
			panel18 = new Panel();
			label28 = new Label();
			panel12 = new Panel();
			listView_原标题 = new ListView();
			columnHeader25 = new ColumnHeader();
			columnHeader1 = new ColumnHeader();
			panel14 = new Panel();
			label27 = new Label();
			groupBox9 = new GroupBox();
			panel15 = new Panel();
			panel_z6 = new Panel();
			textBox_关键词6 = new TextBox();
			label_k6 = new Label();
			panel17 = new Panel();
			panel_z5 = new Panel();
			textBox_关键词5 = new TextBox();
			label_k5 = new Label();
			panel19 = new Panel();
			panel_z4 = new Panel();
			textBox_关键词4 = new TextBox();
			label_k4 = new Label();
			panel13 = new Panel();
			panel_z3 = new Panel();
			textBox_关键词3 = new TextBox();
			label_k3 = new Label();
			panel11 = new Panel();
			panel_z2 = new Panel();
			textBox_关键词2 = new TextBox();
			label_k2 = new Label();
			panel1_f = new Panel();
			panel_z = new Panel();
			textBox_关键词1 = new TextBox();
			label_k1 = new Label();
			timer_同步滚动条 = new Timer(components);
			panel_title.SuspendLayout();
			((ISupportInitialize)pictureBox_最小化).BeginInit();
			((ISupportInitialize)pictureBox_close).BeginInit();
			((ISupportInitialize)pictureBox_logo).BeginInit();
			panel_main.SuspendLayout();
			groupBox10.SuspendLayout();
			panel16.SuspendLayout();
			((ISupportInitialize)webView_标题生成).BeginInit();
			panel18.SuspendLayout();
			panel12.SuspendLayout();
			panel14.SuspendLayout();
			groupBox9.SuspendLayout();
			panel15.SuspendLayout();
			panel_z6.SuspendLayout();
			panel17.SuspendLayout();
			panel_z5.SuspendLayout();
			panel19.SuspendLayout();
			panel_z4.SuspendLayout();
			panel13.SuspendLayout();
			panel_z3.SuspendLayout();
			panel11.SuspendLayout();
			panel_z2.SuspendLayout();
			panel1_f.SuspendLayout();
			panel_z.SuspendLayout();
			SuspendLayout();
			panel_title.BackColor = Color.FromArgb(54, 108, 179);
			panel_title.Controls.Add(label_新版本);
			panel_title.Controls.Add(label_使用说明);
			panel_title.Controls.Add(label_联系我们);
			panel_title.Controls.Add(pictureBox_最小化);
			panel_title.Controls.Add(pictureBox_close);
			panel_title.Controls.Add(label_title);
			panel_title.Controls.Add(pictureBox_logo);
			panel_title.Location = new Point(0, 0);
			panel_title.Name = "panel_title";
			panel_title.Size = new Size(1026, 58);
			panel_title.TabIndex = 0;
			panel_title.MouseMove += panel_title_MouseMove;
			label_新版本.AutoSize = true;
			label_新版本.ForeColor = Color.White;
			label_新版本.Location = new Point(221, 20);
			label_新版本.Name = "label_新版本";
			label_新版本.Size = new Size(107, 20);
			label_新版本.TabIndex = 49;
			label_新版本.Text = "通用新版本展示";
			label_新版本.Visible = false;
			label_新版本.Click += label_新版本_Click;
			label_使用说明.AutoSize = true;
			label_使用说明.Cursor = Cursors.Hand;
			label_使用说明.ForeColor = SystemColors.GradientActiveCaption;
			label_使用说明.Location = new Point(821, 17);
			label_使用说明.Name = "label_使用说明";
			label_使用说明.Size = new Size(65, 20);
			label_使用说明.TabIndex = 5;
			label_使用说明.Text = "使用说明";
			label_使用说明.Visible = false;
			label_使用说明.Click += label_使用说明_Click;
			label_使用说明.MouseEnter += label_使用说明_MouseEnter;
			label_使用说明.MouseLeave += label_使用说明_MouseLeave;
			label_联系我们.AutoSize = true;
			label_联系我们.Cursor = Cursors.Hand;
			label_联系我们.ForeColor = SystemColors.GradientActiveCaption;
			label_联系我们.Location = new Point(892, 17);
			label_联系我们.Name = "label_联系我们";
			label_联系我们.Size = new Size(65, 20);
			label_联系我们.TabIndex = 4;
			label_联系我们.Text = "联系我们";
			label_联系我们.Click += label_联系我们_Click;
			label_联系我们.MouseEnter += label_联系我们_MouseEnter;
			label_联系我们.MouseLeave += label_联系我们_MouseLeave;
			pictureBox_最小化.Cursor = Cursors.Hand;
			pictureBox_最小化.Image = (Image)resources.GetObject("pictureBox_最小化.Image");
			pictureBox_最小化.Location = new Point(963, 15);
			pictureBox_最小化.Name = "pictureBox_最小化";
			pictureBox_最小化.Size = new Size(25, 25);
			pictureBox_最小化.TabIndex = 3;
			pictureBox_最小化.TabStop = false;
			pictureBox_最小化.Click += pictureBox_最小化_Click;
			pictureBox_最小化.MouseEnter += pictureBox_最小化_MouseEnter;
			pictureBox_最小化.MouseLeave += pictureBox_最小化_MouseLeave;
			pictureBox_close.Cursor = Cursors.Hand;
			pictureBox_close.Image = (Image)resources.GetObject("pictureBox_close.Image");
			pictureBox_close.Location = new Point(994, 15);
			pictureBox_close.Name = "pictureBox_close";
			pictureBox_close.Size = new Size(25, 25);
			pictureBox_close.TabIndex = 2;
			pictureBox_close.TabStop = false;
			pictureBox_close.Click += pictureBox_close_Click;
			pictureBox_close.MouseEnter += pictureBox_close_MouseEnter;
			pictureBox_close.MouseLeave += pictureBox_close_MouseLeave;
			label_title.AutoSize = true;
			label_title.ForeColor = Color.White;
			label_title.Location = new Point(55, 20);
			label_title.Name = "label_title";
			label_title.Size = new Size(65, 20);
			label_title.TabIndex = 1;
			label_title.Text = "通用模板";
			pictureBox_logo.Image = (Image)resources.GetObject("pictureBox_logo.Image");
			pictureBox_logo.Location = new Point(9, 9);
			pictureBox_logo.Name = "pictureBox_logo";
			pictureBox_logo.Size = new Size(40, 40);
			pictureBox_logo.TabIndex = 0;
			pictureBox_logo.TabStop = false;
			panel_main.BackColor = Color.White;
			panel_main.Controls.Add(radioButton视频);
			panel_main.Controls.Add(radioButton文章);
			panel_main.Controls.Add(button导出标题);
			panel_main.Controls.Add(label_生成标题进度);
			panel_main.Controls.Add(button_生成标题);
			panel_main.Controls.Add(groupBox10);
			panel_main.Controls.Add(groupBox9);
			panel_main.Location = new Point(1, 58);
			panel_main.Name = "panel_main";
			panel_main.Size = new Size(1022, 661);
			panel_main.TabIndex = 1;
			panel_main.Paint += panel_main_Paint;
			radioButton视频.AutoSize = true;
			radioButton视频.Location = new Point(721, 629);
			radioButton视频.Name = "radioButton视频";
			radioButton视频.Size = new Size(83, 24);
			radioButton视频.TabIndex = 90;
			radioButton视频.TabStop = true;
			radioButton视频.Text = "视频标题";
			radioButton视频.UseVisualStyleBackColor = true;
			radioButton文章.AutoSize = true;
			radioButton文章.Checked = true;
			radioButton文章.Location = new Point(632, 629);
			radioButton文章.Name = "radioButton文章";
			radioButton文章.Size = new Size(83, 24);
			radioButton文章.TabIndex = 89;
			radioButton文章.TabStop = true;
			radioButton文章.Text = "文章标题";
			radioButton文章.UseVisualStyleBackColor = true;
			button导出标题.BackColor = Color.CornflowerBlue;
			button导出标题.FlatStyle = FlatStyle.Flat;
			button导出标题.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			button导出标题.ForeColor = Color.White;
			button导出标题.Location = new Point(810, 625);
			button导出标题.Name = "button导出标题";
			button导出标题.Size = new Size(98, 33);
			button导出标题.TabIndex = 88;
			button导出标题.Text = "导出标题";
			button导出标题.UseVisualStyleBackColor = false;
			button导出标题.Click += button导出标题_Click;
			label_生成标题进度.AutoSize = true;
			label_生成标题进度.BackColor = Color.Tomato;
			label_生成标题进度.ForeColor = Color.White;
			label_生成标题进度.Location = new Point(9, 631);
			label_生成标题进度.Name = "label_生成标题进度";
			label_生成标题进度.Size = new Size(321, 20);
			label_生成标题进度.TabIndex = 87;
			label_生成标题进度.Text = "程序正在努力计算中，标题将马上生成，请稍等......";
			label_生成标题进度.Visible = false;
			button_生成标题.BackColor = Color.FromArgb(54, 108, 179);
			button_生成标题.FlatStyle = FlatStyle.Flat;
			button_生成标题.Font = new Font("微软雅黑", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
			button_生成标题.ForeColor = Color.White;
			button_生成标题.Location = new Point(914, 625);
			button_生成标题.Name = "button_生成标题";
			button_生成标题.Size = new Size(98, 33);
			button_生成标题.TabIndex = 86;
			button_生成标题.Text = "生成标题";
			button_生成标题.UseVisualStyleBackColor = false;
			button_生成标题.Click += button_生成标题_Click;
			groupBox10.Controls.Add(panel16);
			groupBox10.Controls.Add(panel12);
			groupBox10.ForeColor = Color.FromArgb(54, 108, 179);
			groupBox10.Location = new Point(9, 178);
			groupBox10.Name = "groupBox10";
			groupBox10.Size = new Size(1003, 441);
			groupBox10.TabIndex = 85;
			groupBox10.TabStop = false;
			groupBox10.Text = "爆文标题展示";
			panel16.Controls.Add(webView_标题生成);
			panel16.Controls.Add(listView_修改标题);
			panel16.Controls.Add(panel18);
			panel16.Location = new Point(506, 27);
			panel16.Name = "panel16";
			panel16.Size = new Size(490, 408);
			panel16.TabIndex = 1;
			webView_标题生成.AllowExternalDrop = true;
			webView_标题生成.CreationProperties = null;
			webView_标题生成.DefaultBackgroundColor = Color.White;
			webView_标题生成.Location = new Point(38, 58);
			webView_标题生成.Name = "webView_标题生成";
			webView_标题生成.Size = new Size(390, 308);
			webView_标题生成.Source = new Uri("https://www.baidu.com", UriKind.Absolute);
			webView_标题生成.TabIndex = 88;
			webView_标题生成.Visible = false;
			webView_标题生成.ZoomFactor = 1d;
			webView_标题生成.NavigationCompleted += webView_标题生成_NavigationCompleted;
			listView_修改标题.BorderStyle = BorderStyle.None;
			listView_修改标题.Columns.AddRange(new ColumnHeader[] { columnHeader15, columnHeader2 });
			listView_修改标题.Dock = DockStyle.Bottom;
			listView_修改标题.ForeColor = Color.DimGray;
			listView_修改标题.FullRowSelect = true;
			listView_修改标题.GridLines = true;
			listView_修改标题.HeaderStyle = ColumnHeaderStyle.None;
			listView_修改标题.HideSelection = false;
			listView_修改标题.Location = new Point(0, 37);
			listView_修改标题.MultiSelect = false;
			listView_修改标题.Name = "listView_修改标题";
			listView_修改标题.Size = new Size(490, 371);
			listView_修改标题.SmallImageList = imageList_原标题;
			listView_修改标题.TabIndex = 42;
			listView_修改标题.UseCompatibleStateImageBehavior = false;
			listView_修改标题.View = View.Details;
			listView_修改标题.Click += listView_修改标题_Click;
			columnHeader15.Width = 40;
			columnHeader2.Width = 422;
			imageList_原标题.ColorDepth = ColorDepth.Depth8Bit;
			imageList_原标题.ImageSize = new Size(1, 40);
			imageList_原标题.TransparentColor = Color.Transparent;
			panel18.BackColor = Color.Azure;
			panel18.Controls.Add(label28);
			panel18.Dock = DockStyle.Top;
			panel18.Location = new Point(0, 0);
			panel18.Name = "panel18";
			panel18.Size = new Size(490, 35);
			panel18.TabIndex = 0;
			label28.AutoSize = true;
			label28.ForeColor = Color.LightSeaGreen;
			label28.Location = new Point(173, 7);
			label28.Name = "label28";
			label28.Size = new Size(121, 20);
			label28.TabIndex = 0;
			label28.Text = "智能修改后的标题";
			panel12.Controls.Add(listView_原标题);
			panel12.Controls.Add(panel14);
			panel12.Location = new Point(7, 27);
			panel12.Name = "panel12";
			panel12.Size = new Size(490, 408);
			panel12.TabIndex = 0;
			listView_原标题.BorderStyle = BorderStyle.None;
			listView_原标题.Columns.AddRange(new ColumnHeader[] { columnHeader25, columnHeader1 });
			listView_原标题.Dock = DockStyle.Bottom;
			listView_原标题.ForeColor = Color.DimGray;
			listView_原标题.FullRowSelect = true;
			listView_原标题.GridLines = true;
			listView_原标题.HeaderStyle = ColumnHeaderStyle.None;
			listView_原标题.HideSelection = false;
			listView_原标题.Location = new Point(0, 37);
			listView_原标题.MultiSelect = false;
			listView_原标题.Name = "listView_原标题";
			listView_原标题.Size = new Size(490, 371);
			listView_原标题.SmallImageList = imageList_原标题;
			listView_原标题.TabIndex = 42;
			listView_原标题.UseCompatibleStateImageBehavior = false;
			listView_原标题.View = View.Details;
			listView_原标题.Click += listView_原标题_Click;
			columnHeader25.Width = 40;
			columnHeader1.Width = 422;
			panel14.BackColor = Color.MintCream;
			panel14.Controls.Add(label27);
			panel14.Dock = DockStyle.Top;
			panel14.Location = new Point(0, 0);
			panel14.Name = "panel14";
			panel14.Size = new Size(490, 35);
			panel14.TabIndex = 0;
			label27.AutoSize = true;
			label27.ForeColor = Color.DarkGreen;
			label27.Location = new Point(180, 7);
			label27.Name = "label27";
			label27.Size = new Size(65, 20);
			label27.TabIndex = 0;
			label27.Text = "精选标题";
			groupBox9.Controls.Add(panel15);
			groupBox9.Controls.Add(panel17);
			groupBox9.Controls.Add(panel19);
			groupBox9.Controls.Add(panel13);
			groupBox9.Controls.Add(panel11);
			groupBox9.Controls.Add(panel1_f);
			groupBox9.ForeColor = Color.FromArgb(54, 108, 179);
			groupBox9.Location = new Point(9, 7);
			groupBox9.Name = "groupBox9";
			groupBox9.Size = new Size(1003, 165);
			groupBox9.TabIndex = 84;
			groupBox9.TabStop = false;
			groupBox9.Text = "关键词设置（建议设置2-4个关键词）";
			panel15.BackColor = Color.DarkGray;
			panel15.Controls.Add(panel_z6);
			panel15.Location = new Point(506, 120);
			panel15.Name = "panel15";
			panel15.Size = new Size(490, 35);
			panel15.TabIndex = 5;
			panel_z6.BackColor = Color.White;
			panel_z6.Controls.Add(textBox_关键词6);
			panel_z6.Controls.Add(label_k6);
			panel_z6.Location = new Point(3, 1);
			panel_z6.Name = "panel_z6";
			panel_z6.Size = new Size(486, 33);
			panel_z6.TabIndex = 1;
			textBox_关键词6.BorderStyle = BorderStyle.None;
			textBox_关键词6.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			textBox_关键词6.ForeColor = Color.Black;
			textBox_关键词6.Location = new Point(76, 7);
			textBox_关键词6.Name = "textBox_关键词6";
			textBox_关键词6.Size = new Size(407, 19);
			textBox_关键词6.TabIndex = 1;
			label_k6.AutoSize = true;
			label_k6.ForeColor = Color.FromArgb(64, 64, 64);
			label_k6.Location = new Point(4, 6);
			label_k6.Name = "label_k6";
			label_k6.Size = new Size(79, 20);
			label_k6.TabIndex = 0;
			label_k6.Text = "关键词六：";
			panel17.BackColor = Color.DarkGray;
			panel17.Controls.Add(panel_z5);
			panel17.Location = new Point(506, 74);
			panel17.Name = "panel17";
			panel17.Size = new Size(490, 35);
			panel17.TabIndex = 4;
			panel_z5.BackColor = Color.White;
			panel_z5.Controls.Add(textBox_关键词5);
			panel_z5.Controls.Add(label_k5);
			panel_z5.Location = new Point(3, 1);
			panel_z5.Name = "panel_z5";
			panel_z5.Size = new Size(486, 33);
			panel_z5.TabIndex = 1;
			textBox_关键词5.BorderStyle = BorderStyle.None;
			textBox_关键词5.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			textBox_关键词5.ForeColor = Color.Black;
			textBox_关键词5.Location = new Point(76, 7);
			textBox_关键词5.Name = "textBox_关键词5";
			textBox_关键词5.Size = new Size(407, 19);
			textBox_关键词5.TabIndex = 1;
			label_k5.AutoSize = true;
			label_k5.ForeColor = Color.FromArgb(64, 64, 64);
			label_k5.Location = new Point(4, 6);
			label_k5.Name = "label_k5";
			label_k5.Size = new Size(79, 20);
			label_k5.TabIndex = 0;
			label_k5.Text = "关键词五：";
			panel19.BackColor = Color.DarkGray;
			panel19.Controls.Add(panel_z4);
			panel19.Location = new Point(506, 28);
			panel19.Name = "panel19";
			panel19.Size = new Size(490, 35);
			panel19.TabIndex = 3;
			panel_z4.BackColor = Color.White;
			panel_z4.Controls.Add(textBox_关键词4);
			panel_z4.Controls.Add(label_k4);
			panel_z4.Location = new Point(3, 1);
			panel_z4.Name = "panel_z4";
			panel_z4.Size = new Size(486, 33);
			panel_z4.TabIndex = 1;
			textBox_关键词4.BorderStyle = BorderStyle.None;
			textBox_关键词4.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			textBox_关键词4.ForeColor = Color.Black;
			textBox_关键词4.Location = new Point(76, 7);
			textBox_关键词4.Name = "textBox_关键词4";
			textBox_关键词4.Size = new Size(407, 19);
			textBox_关键词4.TabIndex = 1;
			label_k4.AutoSize = true;
			label_k4.ForeColor = Color.FromArgb(64, 64, 64);
			label_k4.Location = new Point(4, 6);
			label_k4.Name = "label_k4";
			label_k4.Size = new Size(79, 20);
			label_k4.TabIndex = 0;
			label_k4.Text = "关键词四：";
			panel13.BackColor = Color.DarkGray;
			panel13.Controls.Add(panel_z3);
			panel13.Location = new Point(7, 120);
			panel13.Name = "panel13";
			panel13.Size = new Size(490, 35);
			panel13.TabIndex = 2;
			panel_z3.BackColor = Color.White;
			panel_z3.Controls.Add(textBox_关键词3);
			panel_z3.Controls.Add(label_k3);
			panel_z3.Location = new Point(3, 1);
			panel_z3.Name = "panel_z3";
			panel_z3.Size = new Size(486, 33);
			panel_z3.TabIndex = 1;
			textBox_关键词3.BorderStyle = BorderStyle.None;
			textBox_关键词3.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			textBox_关键词3.ForeColor = Color.Black;
			textBox_关键词3.Location = new Point(76, 7);
			textBox_关键词3.Name = "textBox_关键词3";
			textBox_关键词3.Size = new Size(407, 19);
			textBox_关键词3.TabIndex = 1;
			label_k3.AutoSize = true;
			label_k3.ForeColor = Color.FromArgb(64, 64, 64);
			label_k3.Location = new Point(4, 6);
			label_k3.Name = "label_k3";
			label_k3.Size = new Size(79, 20);
			label_k3.TabIndex = 0;
			label_k3.Text = "关键词三：";
			panel11.BackColor = Color.DarkGray;
			panel11.Controls.Add(panel_z2);
			panel11.Location = new Point(7, 74);
			panel11.Name = "panel11";
			panel11.Size = new Size(490, 35);
			panel11.TabIndex = 1;
			panel_z2.BackColor = Color.White;
			panel_z2.Controls.Add(textBox_关键词2);
			panel_z2.Controls.Add(label_k2);
			panel_z2.Location = new Point(3, 1);
			panel_z2.Name = "panel_z2";
			panel_z2.Size = new Size(486, 33);
			panel_z2.TabIndex = 1;
			textBox_关键词2.BorderStyle = BorderStyle.None;
			textBox_关键词2.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			textBox_关键词2.ForeColor = Color.Black;
			textBox_关键词2.Location = new Point(76, 7);
			textBox_关键词2.Name = "textBox_关键词2";
			textBox_关键词2.Size = new Size(407, 19);
			textBox_关键词2.TabIndex = 1;
			label_k2.AutoSize = true;
			label_k2.ForeColor = Color.FromArgb(64, 64, 64);
			label_k2.Location = new Point(4, 6);
			label_k2.Name = "label_k2";
			label_k2.Size = new Size(79, 20);
			label_k2.TabIndex = 0;
			label_k2.Text = "关键词二：";
			panel1_f.BackColor = Color.DarkGray;
			panel1_f.Controls.Add(panel_z);
			panel1_f.Location = new Point(7, 28);
			panel1_f.Name = "panel1_f";
			panel1_f.Size = new Size(490, 35);
			panel1_f.TabIndex = 0;
			panel_z.BackColor = Color.White;
			panel_z.Controls.Add(textBox_关键词1);
			panel_z.Controls.Add(label_k1);
			panel_z.Location = new Point(3, 1);
			panel_z.Name = "panel_z";
			panel_z.Size = new Size(486, 33);
			panel_z.TabIndex = 1;
			textBox_关键词1.BorderStyle = BorderStyle.None;
			textBox_关键词1.Font = new Font("微软雅黑", 10.5f, FontStyle.Bold, GraphicsUnit.Point, 134);
			textBox_关键词1.ForeColor = Color.Black;
			textBox_关键词1.Location = new Point(76, 7);
			textBox_关键词1.Name = "textBox_关键词1";
			textBox_关键词1.Size = new Size(407, 19);
			textBox_关键词1.TabIndex = 1;
			label_k1.AutoSize = true;
			label_k1.ForeColor = Color.FromArgb(64, 64, 64);
			label_k1.Location = new Point(4, 6);
			label_k1.Name = "label_k1";
			label_k1.Size = new Size(79, 20);
			label_k1.TabIndex = 0;
			label_k1.Text = "关键词一：";
			timer_同步滚动条.Enabled = true;
			timer_同步滚动条.Tick += timer_同步滚动条_Tick;
			AutoScaleDimensions = new SizeF(8f, 20f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(54, 108, 179);
			ClientSize = new Size(1024, 720);
			Controls.Add(panel_main);
			Controls.Add(panel_title);
			Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
			FormBorderStyle = FormBorderStyle.None;
			Icon = (Icon)resources.GetObject("$this.Icon");
			Margin = new Padding(4, 5, 4, 5);
			Name = "启动窗口";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Form1";
			Load += 启动窗口_Load;
			panel_title.ResumeLayout(false);
			panel_title.PerformLayout();
			((ISupportInitialize)pictureBox_最小化).EndInit();
			((ISupportInitialize)pictureBox_close).EndInit();
			((ISupportInitialize)pictureBox_logo).EndInit();
			panel_main.ResumeLayout(false);
			panel_main.PerformLayout();
			groupBox10.ResumeLayout(false);
			panel16.ResumeLayout(false);
			((ISupportInitialize)webView_标题生成).EndInit();
			panel18.ResumeLayout(false);
			panel18.PerformLayout();
			panel12.ResumeLayout(false);
			panel14.ResumeLayout(false);
			panel14.PerformLayout();
			groupBox9.ResumeLayout(false);
			panel15.ResumeLayout(false);
			panel_z6.ResumeLayout(false);
			panel_z6.PerformLayout();
			panel17.ResumeLayout(false);
			panel_z5.ResumeLayout(false);
			panel_z5.PerformLayout();
			panel19.ResumeLayout(false);
			panel_z4.ResumeLayout(false);
			panel_z4.PerformLayout();
			panel13.ResumeLayout(false);
			panel_z3.ResumeLayout(false);
			panel_z3.PerformLayout();
			panel11.ResumeLayout(false);
			panel_z2.ResumeLayout(false);
			panel_z2.PerformLayout();
			panel1_f.ResumeLayout(false);
			panel_z.ResumeLayout(false);
			panel_z.PerformLayout();
			ResumeLayout(false);
		}
	}
}
