/*
 * Provides a licence check and an update lookup against a server whose base address is the setting
 * in config\server.ini, file access under the program folder, and text cutting that pulls titles
 * out of page HTML. At startup, 软件初始化 sends the key stored in config\kami.ini. It turns the
 * window's buttons on or off by whether the reply contains 激活成功, and shows a new-version notice
 * when update.txt lists a higher version. Any failed server request comes back as an empty string,
 * so callers judge replies only by their content.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace 通用
{
	public static class fun
	{
		public static void 软件初始化(启动窗口 窗口)
		{
			// The same licence test as 启动窗口.zyanzheng.
			if (寻找文本(yanzheng(读入文件(qu_mulu() + "config\\kami.ini")), "激活成功"))
			{
				窗口.启用按钮();
			}
			else
			{
				窗口.停用按钮();
				窗口.启动验证窗口();
			}
			if (Version.TryParse(取更新信息("版本"), out Version 新版本) && 新版本 > typeof(fun).Assembly.GetName().Version)
			{
				窗口.label_新版本.Text = "发现新版本 " + 新版本 + "，点击下载";
				窗口.label_新版本.Visible = true;
			}
		}

		public static string yanzheng(string 卡密)
		{
			return 访问服务器("yanzheng.txt?kami=" + Uri.EscapeDataString(卡密));
		}

		public static string 获取新下载链接()
		{
			return 取更新信息("链接");
		}

		// One "项=值" line of the update server's answer; "" when the server can't be reached.
		private static string 取更新信息(string 项)
		{
			// The added \n lets the last line match even without a line break, and Trim drops the
			// \r of CRLF lines.
			return 取中间(访问服务器("update.txt") + "\n", 项 + "=", "\n").Trim();
		}

		// The server's address is the setting config\server.ini. An unreachable server gives "".
		private static string 访问服务器(string 路径)
		{
			try
			{
				using (WebClient 客户端 = new WebClient { Encoding = Encoding.UTF8 })
				{
					return 客户端.DownloadString(读入文件(qu_mulu() + "config\\server.ini").Trim() + 路径);
				}
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}

		public static string 读入文件(string 路径)
		{
			return File.Exists(路径) ? File.ReadAllText(路径) : string.Empty;
		}

		public static void 写入文件(string 内容, string 路径)
		{
			File.WriteAllText(路径, 内容);
		}

		public static string qu_mulu()
		{
			return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "\\";
		}

		public static void 创建文件夹(string 路径)
		{
			Directory.CreateDirectory(路径);
		}

		public static string 取当前详细时间()
		{
			return DateTime.Now.ToString("yyyyMMddHHmmssfff");
		}

		public static void 打开目录并且选中文件(string 路径)
		{
			Process.Start("explorer.exe", "/select,\"" + 路径 + "\"");
		}

		public static bool 寻找文本(string 文本, string 欲寻找的文本)
		{
			return 文本 != null && 文本.IndexOf(欲寻找的文本, StringComparison.Ordinal) >= 0;
		}

		public static string 删全部空(string 文本)
		{
			return 文本.Replace(" ", string.Empty).Replace("　", string.Empty);
		}

		public static string 取中间(string 文本, string 左边, string 右边)
		{
			string[] 结果 = 取中间_批量(文本, 左边, 右边);
			return 结果.Length > 0 ? 结果[0] : string.Empty;
		}

		public static string[] 取中间_批量(string 文本, string 左边, string 右边)
		{
			List<string> 结果 = new List<string>();
			// Example: "[a][b][c" with [ and ] gives a and b. Each search resumes after the last
			// ], and the unclosed [c ends the loop.
			int 位置 = 文本.IndexOf(左边, StringComparison.Ordinal);
			while (位置 >= 0)
			{
				位置 += 左边.Length;
				int 结束 = 文本.IndexOf(右边, 位置, StringComparison.Ordinal);
				if (结束 < 0)
				{
					break;
				}
				结果.Add(文本.Substring(位置, 结束 - 位置));
				位置 = 文本.IndexOf(左边, 结束 + 右边.Length, StringComparison.Ordinal);
			}
			return 结果.ToArray();
		}

		public static string[] 分割文本(string 文本, string 分隔符)
		{
			// Empty pieces are kept here; 去除格式化数组空行 removes them.
			return 文本.Split(new string[] { 分隔符 }, StringSplitOptions.None);
		}

		public static string[] 去除格式化数组空行(string[] 数组)
		{
			return 数组.Where(行 => 行.Trim() != string.Empty).ToArray();
		}

		public static string[] 去除数组重复行(string[] 数组)
		{
			return 数组.Distinct().ToArray();
		}

		public static string 生成随机字符()
		{
			return Guid.NewGuid().ToString("N");
		}

		// ExecuteScriptAsync gives the page as a JSON string literal: its enclosing quotes go here,
		// and 启动窗口.格式化代码 undoes the escapes after.
		public static string 格式化html(string 文本)
		{
			if (文本.Length >= 2 && 文本.StartsWith("\"") && 文本.EndsWith("\""))
			{
				文本 = 文本.Substring(1, 文本.Length - 2);
			}
			return 文本;
		}
	}
}
