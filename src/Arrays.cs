/*
 * Static holders for scene objects. Each stays null until made, then wraps one fixed-length array
 * of texts, pictures or plain areas, indexed from zero.
 */
using ABCObjects;
namespace d
{
	public partial class Program
	{
		/// <summary>
		/// Game.Start in the tests sets each of these back to null before a run.
		/// </summary>
		public static aj txt=null;
		public static ak interier=null;
		public static al gran=null;
		public static am stena=null;
		public static an kvad=null;
		public class aj
		{
			public TextABC[] NullBasedArray=new TextABC[20];
		}
		public class ak
		{
			public PictureABC[] NullBasedArray=new PictureABC[6];
		}
		public class al
		{
			public PictureABC[] NullBasedArray=new PictureABC[14];
		}
		public class am
		{
			public PictureABC[] NullBasedArray=new PictureABC[2];
		}
		public class an
		{
			public BoundedObjectABC[] NullBasedArray=new BoundedObjectABC[6];
		}
	}
}
