using System;
namespace __RedirectIOMode_implementation______
{
	/// <summary>
	/// State of the redirect mode, shared by the program's console input.
	/// </summary>
	public static class __RedirectIOMode_implementation______
	{
		public static bool ReadlnSignalSended;
		public static char LastReadSymbol;
		
		/// <summary>
		/// Tells the program that runs this one with redirected input that a line is wanted.
		/// </summary>
		public static void SendReadlnRequest()
		{
			Console.Write("[READLN]");
			Console.Out.Flush();
			ReadlnSignalSended = true;
		}
	}
}
