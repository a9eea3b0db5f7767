// Stand-in for PascalABC.NET's runtime unit ABCObjects, which no registry serves:
// pictures and texts on the window, drawn in the order they were made.
// It holds only the members that src/Program.cs calls, written from those calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ABCObjects
{
	//прямоугольная область окна; сама ничего не рисует (меню берут её как место для щелчка)
	public class BoundedObjectABC
	{
		static readonly object sync=new object();
		static readonly List<BoundedObjectABC> shown=new List<BoundedObjectABC>();
		static bool changed;
		public int Left;
		public int Top;
		public int Width;
		public int Height;
		
		/// <summary>
		/// This stub drops the color argument. ABCObjects keeps it as the object's Color.
		/// </summary>
		public BoundedObjectABC(int x,int y,int w,int h,Color color)
		{
			Left=x;
			Top=y;
			Width=w;
			Height=h;
		}
		
		protected static void Change(Action action)
		{
			lock(sync)
			{
				action();
				changed=true;
			}
		}
		
		protected void Show()
		{
			Change(()=>shown.Add(this));
		}
		
		internal static bool TakeChanged()
		{
			lock(sync)
			{
				bool was=changed;
				changed=false;
				return was;
			}
		}
		
		internal static void DrawAll(Graphics g)
		{
			lock(sync)
			{
				foreach(BoundedObjectABC o in shown)
				{
					o.Draw(g);
				}
			}
		}
		
		protected virtual void Draw(Graphics g)
		{
		}
		
		public bool PtInside(int x,int y)
		{
			return x>=Left&&x<Left+Width&&y>=Top&&y<Top+Height;
		}
		
		public bool Intersect(BoundedObjectABC other)
		{
			return new Rectangle(Left,Top,Width,Height).IntersectsWith(new Rectangle(other.Left,other.Top,other.Width,other.Height));
		}
		
		public void MoveTo(int x,int y)
		{
			Change(()=>{ Left=x; Top=y; });
		}
		
		public void ToFront()
		{
			Change(()=>{ if(shown.Remove(this)) shown.Add(this); });
		}
		
		public void Destroy()//второй раз ничего не делает
		{
			Change(()=>shown.Remove(this));
		}
	}
	
	public class PictureABC:BoundedObjectABC
	{
		static readonly Dictionary<string,Image> loaded=new Dictionary<string,Image>();
		Image picture;
		
		public PictureABC(int x,int y,string file):base(x,y,0,0,Color.White)
		{
			ChangePicture(file);
			Show();
		}
		
		//путь от папки программы; буквы в нём могут отличаться регистром от имён файлов
		static Image Load(string file)
		{
			string path=AppDomain.CurrentDomain.BaseDirectory;
			foreach(string part in file.Split('/','\\'))
			{
				string exact=Path.Combine(path,part);
				path=File.Exists(exact)||Directory.Exists(exact)?exact:Directory.GetFileSystemEntries(path).FirstOrDefault(e=>string.Equals(Path.GetFileName(e),part,StringComparison.OrdinalIgnoreCase));
				if(path==null)
				{
					throw new FileNotFoundException("Нет картинки",file);
				}
			}
			Image image;
			if(!loaded.TryGetValue(path,out image))
			{
				image=Image.FromFile(path);
				loaded[path]=image;
			}
			return image;
		}
		
		public void ChangePicture(string file)
		{
			Change(()=>
			{
				picture=Load(file);
				Width=picture.Width;
				Height=picture.Height;
			});
		}
		
		public void Scale(double factor)
		{
			Change(()=>
			{
				Width=(int)Math.Round(Width*factor);
				Height=(int)Math.Round(Height*factor);
			});
		}
		
		protected override void Draw(Graphics g)
		{
			g.DrawImage(picture,Left,Top,Width,Height);
		}
	}
	
	public class TextABC:BoundedObjectABC
	{
		readonly string text;
		readonly Font font;
		readonly Color color;
		
		public TextABC(int x,int y,int pointSize,string text,Color color):base(x,y,0,0,color)
		{
			this.text=text;
			this.color=color;
			font=new Font("Arial",pointSize);
			Size size=TextRenderer.MeasureText(text,font);
			Width=size.Width;
			Height=size.Height;
			Show();
		}
		
		protected override void Draw(Graphics g)
		{
			TextRenderer.DrawText(g,text,font,new Point(Left,Top),color);
		}
	}
}

namespace ABCObjects_implementation______
{
	public static class ABCObjects_implementation______
	{
		public static void dp()
		{
		}
	}
}
