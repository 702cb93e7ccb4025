/*
 * Shows a window with an image and two buttons, where Start launches an executable from the
 * program's folder and any other click ends the program.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
	private static Primitive buttons;

	private static Primitive exe;

	internal static void Main()
	{
		SmallBasicApplication.BeginProgram();
		GraphicsWindow.DrawImage(ImageList.LoadImage(Program.Directory + "\\Symbol.png"), 100.0, 0.0);
		GraphicsWindow.Width = 500.0;
		GraphicsWindow.Height = 250.0;
		GraphicsWindow.Title = "GUI Designer";
		// Buttons are stored under keys 1 and 2, and onbc tells Start apart by comparing against
		// key 1.
		buttons = Primitive.SetArrayValue(Controls.AddButton("Start", 100.0, 200.0), buttons, 1.0);
		buttons = Primitive.SetArrayValue(Controls.AddButton("Exit", 350.0, 200.0), buttons, 2.0);
		Controls.ButtonClicked += onbc;
		TextWindow.PauseIfVisible();
		SmallBasicApplication.EndProgram();
	}

	internal static void onbc()
	{
		if (Primitive.ConvertToBoolean(Primitive.GetArrayValue(buttons, 1.0) == Controls.LastClickedButton))
		{
			exe = Program.Directory + "\\GUI v2.1.5.exe";
			System.Diagnostics.Process.Start(exe);
		}
		else
		{
			// Any click that is not Start lands here, which ends the whole program.
			Program.End();
		}
	}
}
