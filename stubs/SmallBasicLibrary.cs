// Stand-in for the Small Basic library, on Windows Forms.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.SmallBasic.Library
{
	class Primitive : Hashtable
	{
		string text;
		public static implicit operator Primitive(string text) => new Primitive { text = text };
		public static implicit operator string(Primitive primitive) => primitive.text;
		public static Primitive SetArrayValue(object value, Primitive array, double index)
		{
			array = array ?? new Primitive();
			array[index] = value;
			return array;
		}
		public static object GetArrayValue(Primitive array, double index) => array[index];
		public static bool ConvertToBoolean(bool value) => value;
	}

	static class GraphicsWindow
	{
		internal static Form Form = new Form();
		public static double Width { set => Form.Width = (int)value; }
		public static double Height { set => Form.Height = (int)value; }
		public static string Title { set => Form.Text = value; }
		/// <summary>
		/// This stub only adds a handler that draws on each later Paint event, whereas Small Basic
		/// draws the image at once.
		/// </summary>
		public static void DrawImage(Image image, double x, double y) => Form.Paint += (sender, e) => e.Graphics.DrawImage(image, (int)x, (int)y);
	}

	static class ImageList
	{
		public static Image LoadImage(string path) => Image.FromFile(path.Replace('\\', '/'));
	}

	static class Controls
	{
		public static Button LastClickedButton;
		public static event Action ButtonClicked;
		public static Button AddButton(string caption, double left, double top)
		{
			var button = new Button { Text = caption, Left = (int)left, Top = (int)top, Parent = GraphicsWindow.Form };
			button.Click += (sender, e) => { LastClickedButton = button; ButtonClicked(); };
			return button;
		}
	}

	static class Program
	{
		public static string Directory => Application.StartupPath;
		public static void End() => Application.Exit();
	}

	static class TextWindow
	{
		/// <summary>
		/// This stub's body is empty, whereas Small Basic waits for user input when the text window
		/// is open.
		/// </summary>
		public static void PauseIfVisible() { }
	}
}

namespace Microsoft.SmallBasic.Library.Internal
{
	static class SmallBasicApplication
	{
		public static void BeginProgram() { }
		public static void EndProgram() => Application.Run(GraphicsWindow.Form);
	}
}
