/*
 * Starts the game in-process and feeds it input by calling the key and mouse handlers that the
 * game sets in GraphABC, so no window events are needed. The helpers place the player, walk
 * through map doors and read drawn state by reflection.
 */
using System;
using System.Collections;
using System.Reflection;
using ABCObjects;
using d;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization=true)]

namespace GameTests
{
	//запуск игры и нажатия через обработчики, которые она сама ставит
	static class Game
	{
		/// <summary>
		/// These are key codes as Windows Forms KeyValue gives them: the capital letters' character
		/// codes, and 9 for Tab.
		/// </summary>
		public const int W=87,A=65,S=83,D=68,E=69,Tab=9;
		
		public static void Start()//как Main: с чистыми переменными
		{
			foreach(FieldInfo f in typeof(Program).GetFields(BindingFlags.Public|BindingFlags.Static))
			{
				// Every other public static of Program goes back to zero or null, while
				// modulesInitialized keeps its value from earlier tests.
				if(f.Name!="modulesInitialized")
				{
					f.SetValue(null,f.FieldType.IsValueType?Activator.CreateInstance(f.FieldType):null);
				}
			}
			// Press calls OnKeyUp only when it is set, so a handler left by an earlier test is
			// cleared first.
			GraphABC.GraphABC.OnKeyUp=null;
			Program.InitModules();
			Program.InitVariables();
			Program.InitGame();
		}
		
		public static void Play()//игрок уже сделал шаг вниз и вверх; день, без дня рождения
		{
			Start();
			Program.dr=0;
			Program.t2=12;
			Press(S);
			Press(W);
		}
		
		public static void Press(int key)
		{
			GraphABC.GraphABC.OnKeyDown(key);
			GraphABC.GraphABC.OnKeyUp?.Invoke(key);
		}
		
		public static void Click(int x,int y)
		{
			GraphABC.GraphABC.OnMouseDown(x,y,1);
		}
		
		public static void Place(int x,int y)
		{
			Program.xPlayer=x;
			Program.yPlayer=y;
			Program.objectPlayer.MoveTo(x,y);
		}
		
		public static void ToMap()//из дома через дверь
		{
			Place(40,290);
			Press(E);
			Assert.True(Program.Map);
		}
		
		public static void Enter(int mapX,int mapY)
		{
			ToMap();
			Place(mapX,mapY);
			Press(E);
		}
		
		/// <summary>
		/// True while the object is in the drawn list, that is, made and not yet destroyed.
		/// </summary>
		public static bool OnScreen(BoundedObjectABC o)
		{
			return ((IList)typeof(BoundedObjectABC).GetField("shown",BindingFlags.NonPublic|BindingFlags.Static).GetValue(null)).Contains(o);
		}
		
		public static string Text(TextABC t)
		{
			return (string)typeof(TextABC).GetField("text",BindingFlags.NonPublic|BindingFlags.Instance).GetValue(t);
		}
	}
}
