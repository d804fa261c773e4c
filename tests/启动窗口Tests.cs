/*
 * Tests 启动窗口, 激活窗口 and the fun, wyc and wx helpers under xUnit against a local HTTP server started
 * once per class. 服务器替身 serves the stubs/server folder with Python's http.server, so licence and
 * update calls read static files there. The tests reach private controls and handlers by
 * reflection, and pass page text through the window's own decoding steps. They rely on files in
 * the program folder: the served replies, the word list and the contact text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace 通用.Tests
{
	// Runs the server stand-in of stubs/server where config\server.ini points.
	public sealed class 服务器替身 : IDisposable
	{
		/// <summary>
		/// Read from the same setting the app uses, so the server listens exactly where 访问服务器 sends
		/// requests.
		/// </summary>
		public readonly Uri 地址 = new Uri(fun.读入文件(fun.qu_mulu() + "config\\server.ini").Trim());

		private readonly Process 进程;

		public 服务器替身()
		{
			string 目录 = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up parent folders from the build output until one holds the stubs folder.
			while (!Directory.Exists(Path.Combine(目录, "stubs")))
			{
				目录 = Path.GetDirectoryName(目录.TrimEnd('/', '\\'));
			}
			// http.server ignores the query string, so yanzheng.txt answers every key alike.
			进程 = Process.Start(new ProcessStartInfo("python3", $"-m http.server {地址.Port} --bind {地址.Host} --directory \"{Path.Combine(目录, "stubs", "server")}\"") { UseShellExecute = false, RedirectStandardError = true });
			// Polls up to 50 times, 100 ms apart, for a TCP connect, then returns regardless.
			for (int i = 0; i < 50; i++)
			{
				try
				{
					new TcpClient(地址.Host, 地址.Port).Close();
					return;
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			}
		}

		public void Dispose()
		{
			进程.Kill();
		}
	}

	/// <summary>
	/// One server is shared by the class, and the assembly setting above runs tests one at a time
	/// over the shared clipboard and files.
	/// </summary>
	public class 启动窗口Tests : IClassFixture<服务器替身>
	{
		private readonly 服务器替身 服务器;

		public 启动窗口Tests(服务器替身 服务器)
		{
			this.服务器 = 服务器;
		}

		private static T 字段<T>(object 对象, string 名称)
		{
			// Looks fields up by name: a renamed field fails here at run time, not at compile
			// time.
			return (T)对象.GetType().GetField(名称, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(对象);
		}

		private static void 点击(object 对象, string 方法)
		{
			对象.GetType().GetMethod(方法, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(对象, new object[] { null, EventArgs.Empty });
		}

		// Fills a list as 生成标题 does: numbered from 1, the title in the second column.
		private static ListView 填入(启动窗口 窗口, string 列表名, params string[] 标题)
		{
			ListView 列表 = 字段<ListView>(窗口, 列表名);
			foreach (string 一个 in 标题)
			{
				列表.Items.Add(new ListViewItem((列表.Items.Count + 1).ToString())).SubItems.Add(一个);
			}
			return 列表;
		}

		// What ExecuteScriptAsync hands back for a page: its HTML as a JSON string literal.
		private static string 页面(string html)
		{
			return "\"" + html.Replace("\"", "\\\"").Replace("<", "\\u003C").Replace("\n", "\\n") + "\"";
		}

		// The steps of webView_标题生成_NavigationCompleted.
		private static string 读取页面(string html)
		{
			// The assertions below expect that, after these steps, &quot; is a quote (turned to '
			// here) and spaces are gone.
			return 启动窗口.HtmlDiscode(启动窗口.格式化代码(页面(html))).Replace("\"", "'");
		}

		[Fact]
		public void 启动时无卡密_停用生成_打开激活窗口_显示新版本()
		{
			Assert.False(File.Exists(fun.qu_mulu() + "config\\kami.ini"));
			using (启动窗口 窗口 = new 启动窗口())
			{
				窗口.Show();
				Assert.Equal("未激活", 窗口.button_生成标题.Text);
				Assert.False(窗口.button_生成标题.Visible);
				Assert.True(窗口.OwnedForms.OfType<激活窗口>().Single().Visible);
				Assert.True(窗口.label_新版本.Visible);
				Assert.Contains("1.1.0", 窗口.label_新版本.Text);
				Assert.Equal(服务器.地址, new Uri(fun.获取新下载链接()));
			}
		}

		[Fact]
		public void 激活_空卡密要求输入_任何卡密被服务器拒绝且不保存()
		{
			using (启动窗口 窗口 = new 启动窗口())
			using (激活窗口 激活 = new 激活窗口 { Owner = 窗口 })
			{
				激活.Show();
				点击(激活, "button_激活_Click");
				Assert.Equal("请输入卡密！", 字段<Label>(激活, "label_提示").Text);
				字段<TextBox>(激活, "textBox_卡密").Text = "AAAA-BBBB-CCCC";
				点击(激活, "button_激活_Click");
				// The served yanzheng.txt has no 激活成功, so the dialog shows that reply and stays
				// open.
				Assert.Contains("卡密无效", 字段<Label>(激活, "label_提示").Text);
				Assert.True(激活.Visible);
				Assert.False(File.Exists(fun.qu_mulu() + "config\\kami.ini"));
			}
		}

		[Fact]
		public void 文章标题_从百度头条必应页面截取()
		{
			string html = 读取页面("<div class=\"c-container\" data-tools=\"{&quot;title&quot;:&quot;如何快速 学会做饭&quot;,&quot;url&quot;:&quot;http://a/1&quot;}\"></div>\n"
				+ "<div data-tools=\"{&quot;title&quot;:&quot;做饭的技巧&quot;,&quot;url&quot;:&quot;http://a/2&quot;}\"></div>"
				+ "<div class=\"result-content\"><a href=\"/t\" class=\"text-ellipsis text-underline-hover\">头条<em>做饭</em></a></div><script>x</script></div>"
				+ "<div class=\"result-content\"><p>无标题</p><script>y</script></div>"
				+ "<h2><a href=\"/b\">必应 做饭</a></h2>");
			// Spaces vanish from titles, so 如何快速 学会做饭 becomes 如何快速学会做饭.
			Assert.Equal(new[] { "如何快速学会做饭", "做饭的技巧" }, fun.取中间_批量(html, "data-tools='{'title':'", "','url':'"));
			string[] 块 = fun.取中间_批量(html, "class='result-content'", "</script></div>");
			// The second block has no title link, so 取中间 gives an empty string for it.
			Assert.Equal(new[] { "头条<em>做饭</em>", "" }, 块.Select(b => fun.取中间(b, "class='text-ellipsistext-underline-hover'>", "</a></div>")));
			Assert.Equal(new[] { "<ahref='/b'>必应做饭</a>" }, fun.取中间_批量(html, "<h2>", "</h2>"));
		}

		[Fact]
		public void 视频标题_从百度必应西瓜页面截取()
		{
			string html = 读取页面("<a class=\"video-title c-link\" style=\"margin-bottom: 1px;\">视频<em>做饭</em>教程大全</a>"
				+ "<div class=\"b_promtxt\" title=\"必应 做饭视频合集\">"
				+ "<a class=\"title color-link-content-primary\" title=\"西瓜做饭第一集\" tabindex=\"0\">").Replace("<em>", "").Replace("</em>", "");
			Assert.Equal(new[] { "视频做饭教程大全" }, fun.取中间_批量(html, "video-titlec-link'style='margin-bottom:1px;'>", "</a>"));
			Assert.Equal(new[] { "必应做饭视频合集" }, fun.取中间_批量(html, "b_promtxt'title='", "'>"));
			Assert.Equal(new[] { "西瓜做饭第一集" }, fun.取中间_批量(html, "color-link-content-primary'title='", "'tabindex='"));
			Assert.Empty(fun.取中间_批量("尚未加载", "color-link-content-primary'title='", "'tabindex='"));
		}

		[Fact]
		public void 排名前_去空行去重复_保留先出现的顺序()
		{
			string[] 行 = fun.分割文本("乙标题\r\n\r\n甲标题\r\n  \r\n乙标题\r\n", "\r\n");
			// Blank and whitespace-only lines go first, then repeats; the first 乙标题 keeps its
			// place.
			Assert.Equal(new[] { "乙标题", "甲标题" }, fun.去除数组重复行(fun.去除格式化数组空行(行)));
		}

		[Fact]
		public void 伪原创_逐行替换词库中的词_行数顺序不变()
		{
			// An empty word-list path falls back to config\词库.txt, and the trailing empty line is
			// kept.
			Assert.Equal("如何迅速掌握做饭\r\n今天天气晴\r\n", wyc.main("怎么快速学会做饭\r\n今天天气晴\r\n", ""));
		}

		[Fact]
		public void 点击标题_去掉括号复制_选中对应行()
		{
			using (启动窗口 窗口 = new 启动窗口())
			{
				窗口.Show();
				ListView 原标题 = 填入(窗口, "listView_原标题", "甲", "【乙】标题");
				ListView 修改标题 = 填入(窗口, "listView_修改标题", "甲改", "乙改");
				原标题.Items[1].Selected = true;
				点击(窗口, "listView_原标题_Click");
				// The copied text drops 【】 while the cell keeps the original title.
				Assert.Equal("乙标题", Clipboard.GetText());
				Assert.True(修改标题.Items[1].Selected);
				Assert.Equal("【乙】标题", 原标题.Items[1].SubItems[1].Text);
				// A second row clicked while the first shows its notice: each row gets its own title back.
				using (System.Windows.Forms.Timer 第二次点击 = new System.Windows.Forms.Timer { Interval = 100 })
				{
					// This tick can run only if the first handler pumps messages during its
					// notice, since the timer is disposed once that call returns.
					第二次点击.Tick += (s, e) => { 第二次点击.Stop(); 原标题.Items[1].Selected = true; 点击(窗口, "listView_原标题_Click"); };
					原标题.Items[0].Selected = true;
					第二次点击.Start();
					点击(窗口, "listView_原标题_Click");
				}
				Assert.Equal(new[] { "甲", "【乙】标题" }, 原标题.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
			}
		}

		[Fact]
		public void 定时器_有标题才显示导出按钮()
		{
			using (启动窗口 窗口 = new 启动窗口())
			{
				窗口.Show();
				点击(窗口, "timer_同步滚动条_Tick");
				Assert.False(窗口.button导出标题.Visible);
				填入(窗口, "listView_原标题", "甲");
				填入(窗口, "listView_修改标题", "甲改");
				点击(窗口, "timer_同步滚动条_Tick");
				Assert.True(窗口.button导出标题.Visible);
			}
		}

		[Fact]
		public void 导出标题_两个列表写入存储目录()
		{
			using (启动窗口 窗口 = new 启动窗口())
			{
				填入(窗口, "listView_原标题", "甲", "乙");
				填入(窗口, "listView_修改标题", "甲改", "乙改");
				// Set one second earlier to allow for coarse file times; Single needs exactly one
				// file written since.
				DateTime 开始 = DateTime.Now.AddSeconds(-1);
				点击(窗口, "button导出标题_Click");
				string 文件 = Directory.GetFiles(fun.qu_mulu() + "存储目录").Single(f => File.GetLastWriteTime(f) >= 开始);
				Assert.Equal("===============精选标题===============\r\n甲\r\n乙\r\n===============智能修改后的标题===============\r\n甲改\r\n乙改\r\n", File.ReadAllText(文件));
			}
		}

		[Fact]
		public void 联系我们_显示随附的联系文本()
		{
			// config\联系我们.txt must be present and mention 客服.
			Assert.Contains("客服", wx.main());
		}
	}
}
