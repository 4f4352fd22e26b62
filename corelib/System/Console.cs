using hardware.TextScreen;
namespace corelib.System
{
	/// <summary>
	/// Cursor position is kept in mx and my; only the X and Y setters and Clear push it to the
	/// screen.
	/// </summary>
	public static class Console
	{
		
			private static TextScreen _myTextScreen = new TextScreen();
			private static int mx = 0;
			private static int my = 0;
			static int X
			{
				get
				{
					return mx;
				}
				set
				{
					mx=value;
					UpdateCursor();
				}
			}
			static int Y
			{
				get
				{
					return my;
				}
				set
				{
					my=value;
					UpdateCursor();
				}
			}
			public static int Cols
			{
				get
				{
					return _myTextScreen.Cols;
				}
			}
			public static int Rows
			{
				get
				{
					return _myTextScreen.Rows;
				}
			}
			/// <summary>
			/// Gives the text screen a good clear.
			/// </summary>
			public static void Clear()
			{
				// After clearing, the position is reset to the top-left corner and sent to the
				// screen, so the cursor image matches the blank screen.
				_myTextScreen.Clear();
				mx=0;
				my=0;
				UpdateCursor();
			}
			/// <summary>
			/// Causes the cursor image to move to the position marked by <see cref="corelib.System">corelib.System</see>.Console.mx and corelib.System.Console.my, in the text screen.
			/// </summary>
			static void UpdateCursor()
			{
				_myTextScreen.SetCursorPos(mx,my);
			}
			/// <summary>
			/// Prints the string <c>w</c>.
			/// </summary>
			/// <param name="w"></param>
			public static void printw(string w)
			{
				// Output goes through the framework console, so mx and my are not advanced by
				// printing.
				global::System.Console.Write(w);
			}
			/// <summary>
			/// Prints the character <c>c</c>.
			/// </summary>
			/// <param name="c"></param>
			public static void printw(char c)
			{
				global::System.Console.Write(c);
			}
			public static void scanf()
			{
			
			}
			public static string ReadLine()
			{
				return global::System.Console.ReadLine();
			}
			public static void WriteLine(string inp)
			{
				global::System.Console.WriteLine(inp);
			}
	}
}
