/*
 * A console reader that calls SendReadlnRequest before a read whenever the shared
 * ReadlnSignalSended flag is false, then delegates to the base console read. peek only checks and
 * signals. ReadLine always clears the flag after reading. read_symbol clears it only when a '\n'
 * directly follows a '\r', which it tracks through the shared LastReadSymbol.
 */
using PABCSystem;
using System.Media;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using PABCSystem_implementation______;
namespace __RedirectIOMode
{
	public class __ReadSignalOISystem : PABCSystem.IOStandardSystem
	{
		public void Init()
		{
		}
		public __ReadSignalOISystem()
		{
			Init();
		}
		public override int peek()
		{
			if (!__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended) 
				__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.SendReadlnRequest();
			return base.peek();
		}
		public override char read_symbol()
		{
			if (!__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended) 
				__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.SendReadlnRequest();
			char res = base.read_symbol();
			// For input 'a','\r','\n', the flag is cleared after the '\n'. A lone '\n' does not
			// clear it.
			if (__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.LastReadSymbol == '\r' && res == '\n') 
				__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended = false;
			__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.LastReadSymbol = res;
			return res;
		}
		public override string ReadLine()
		{
			if (!__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended) 
				__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.SendReadlnRequest();
			string res = base.ReadLine();
			__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.ReadlnSignalSended = false;
			// Recording '\n' means a later '\n' from read_symbol does not clear the flag, because
			// no '\r' precedes it.
			__RedirectIOMode_implementation______.__RedirectIOMode_implementation______.LastReadSymbol = '\n';
			return res;
		}

	}

}
