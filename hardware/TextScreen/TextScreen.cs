namespace hardware.TextScreen
{
	/// <summary>
	/// The text screen: here the terminal of the process, the one that corelib.System.Console
	/// prints to and reads from.
	/// </summary>
	public class TextScreen
	{
		public int Cols
		{
			get
			{
				return global::System.Console.WindowWidth;
			}
		}
		public int Rows
		{
			get
			{
				return global::System.Console.WindowHeight;
			}
		}
		/// <summary>
		/// Clears the screen.
		/// </summary>
		public void Clear()
		{
			global::System.Console.Clear();
		}
		/// <summary>
		/// Moves the cursor to column <c>x</c>, row <c>y</c>.
		/// </summary>
		public void SetCursorPos(int x, int y)
		{
			global::System.Console.SetCursorPosition(x,y);
		}
	}
}
