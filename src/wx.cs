namespace 通用
{
	public static class wx
	{
		// The contact text of 联系我们, kept in config\联系我们.txt.
		public static string main()
		{
			return fun.读入文件(fun.qu_mulu() + "config\\联系我们.txt");
		}
	}
}
