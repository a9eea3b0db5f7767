// Stand-in for PascalABC.NET's runtime unit PABCSystem, which no registry serves.
// It holds only the members that src/Program.cs calls, written from those calls.
using System;
using System.Collections.Generic;
using System.Threading;

namespace PABCSystem
{
	public class Text//текстовый файл Паскаля: программа только заводит их
	{
	}
	
	public static class PABCSystem
	{
		static readonly System.Random random=new System.Random();
		public static bool IsConsoleApplication=true;
		public static Dictionary<string,object> __CONFIG__=new Dictionary<string,object>();
		
		public static void Sleep(int ms)
		{
			Thread.Sleep(ms);
		}
		
		public static int Random(int a,int b)//от a до b включительно
		{
			return random.Next(a,b+1);
		}
		
		public static int Random(int n)//от 0 до n-1
		{
			return random.Next(n);
		}
		
		public static void Str(int value,ref string s)
		{
			s=value.ToString();
		}
		
		public static void Halt()
		{
			Environment.Exit(0);
		}
		
		public static void TextFileInit(ref Text f)
		{
			f=new Text();
		}
	}
}

namespace PABCSystem_implementation______
{
	public static class PABCSystem_implementation______
	{
		public static void di()//начало модуля
		{
		}
		
		public static void dj()//конец модуля
		{
		}
	}
}

namespace PABCExtensions_implementation______
{
	public static class PABCExtensions_implementation______
	{
		public static void dk()
		{
		}
	}
}
