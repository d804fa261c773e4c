using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace 通用
{
	// 伪原创: swaps the words of a word list (one "词=同义词" pair a line) for their synonyms, in one
	// pass, line for line.
	public static class wyc
	{
		public static string main(string 文本, string 词库)
		{
			if (词库 == string.Empty)
			{
				词库 = fun.qu_mulu() + "config\\词库.txt";
			}
			Dictionary<string, string> 同义词 = new Dictionary<string, string>();
			foreach (string 行 in fun.分割文本(fun.读入文件(词库).Replace("\r", string.Empty), "\n"))
			{
				string[] 对 = 行.Split('=');
				if (对.Length == 2 && 对[0].Trim() != string.Empty && !同义词.ContainsKey(对[0].Trim()))
				{
					同义词.Add(对[0].Trim(), 对[1].Trim());
				}
			}
			if (同义词.Count == 0)
			{
				return 文本;
			}
			// Longer words first, so a listed word is not cut by a shorter one inside it.
			Regex 词 = new Regex(string.Join("|", 同义词.Keys.OrderByDescending(k => k.Length).Select(Regex.Escape)));
			return string.Join("\r\n", fun.分割文本(文本, "\r\n").Select(行 => 词.Replace(行, m => 同义词[m.Value])));
		}
	}
}
