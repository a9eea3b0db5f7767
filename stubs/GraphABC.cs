// Stand-in for PascalABC.NET's runtime unit GraphABC, which no registry serves:
// the game's window (Windows Forms, on a thread of its own) and its key and mouse handlers.
// It holds only the members that src/Program.cs calls, written from those calls.
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ABCObjects;

namespace GraphABC
{
	public static class GraphABC
	{
		public static Action<int> OnKeyDown;
		public static Action<int> OnKeyUp;
		public static Action<int,int,int> OnMouseDown;
		static GraphABCWindow window;
		
		public static GraphABCWindow Window()
		{
			return window;
		}
		
		internal static void Open()
		{
			var ready=new ManualResetEvent(false);
			var thread=new Thread(()=>
			{
				window=new GraphABCWindow();
				window.Form.HandleCreated+=(s,e)=>ready.Set();
				Application.Run(window.Form);
				window.Form.Pending.CompleteAdding();//окно закрыто: dn() возвращается
			});
			thread.IsBackground=true;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			ready.WaitOne();
		}
	}
	
	public class GraphABCWindow
	{
		internal readonly GraphABCForm Form=new GraphABCForm();
		
		void OnForm(Action action)
		{
			Form.Invoke(action);
		}
		
		public string Caption
		{
			get { return Form.Text; }
			set { OnForm(()=>Form.Text=value); }
		}
		
		public bool IsFixedSize
		{
			set { OnForm(()=>{ Form.FormBorderStyle=value?FormBorderStyle.FixedSingle:FormBorderStyle.Sizable; Form.MaximizeBox=!value; }); }
		}
		
		public void SetSize(int w,int h)
		{
			OnForm(()=>Form.ClientSize=new Size(w,h));
		}
		
		public void CenterOnScreen()
		{
			OnForm(()=>
			{
				Rectangle area=Screen.PrimaryScreen.WorkingArea;
				Form.Location=new Point(area.Left+(area.Width-Form.Width)/2,area.Top+(area.Height-Form.Height)/2);
			});
		}
	}
	
	//окно: рисует объекты по порядку и передаёт нажатия обработчикам по одному, в порядке прихода
	class GraphABCForm:Form
	{
		internal readonly BlockingCollection<Action> Pending=new BlockingCollection<Action>();
		
		public GraphABCForm()
		{
			DoubleBuffered=true;
			BackColor=Color.White;
			ClientSize=new Size(640,480);
			var timer=new System.Windows.Forms.Timer();
			timer.Interval=20;
			timer.Tick+=(s,e)=>{ if(BoundedObjectABC.TakeChanged()) Invalidate(); };
			timer.Start();
		}
		
		protected override bool IsInputKey(Keys keyData)//Tab тоже приходит в обработчик
		{
			return true;
		}
		
		protected override void OnKeyDown(KeyEventArgs e)
		{
			int key=e.KeyValue;
			Pending.Add(()=>GraphABC.OnKeyDown?.Invoke(key));
		}
		
		protected override void OnKeyUp(KeyEventArgs e)
		{
			int key=e.KeyValue;
			Pending.Add(()=>GraphABC.OnKeyUp?.Invoke(key));
		}
		
		protected override void OnMouseDown(MouseEventArgs e)
		{
			int x=e.X,y=e.Y,mb=e.Button==MouseButtons.Right?2:1;
			Pending.Add(()=>GraphABC.OnMouseDown?.Invoke(x,y,mb));
		}
		
		protected override void OnPaint(PaintEventArgs e)
		{
			BoundedObjectABC.DrawAll(e.Graphics);
		}
	}
}

namespace GraphABCHelper_implementation______
{
	public static class GraphABCHelper_implementation______
	{
		public static void dl()
		{
		}
	}
}

namespace GraphABC_implementation______
{
	public static class GraphABC_implementation______
	{
		public static void dm()//открывает окно
		{
			GraphABC.GraphABC.Open();
		}
		
		public static void dn()//обрабатывает события, пока окно не закроют
		{
			foreach(Action handler in GraphABC.GraphABC.Window().Form.Pending.GetConsumingEnumerable())
			{
				handler();
			}
		}
	}
}
