/*
 * Checks RealRange equality and formatting, and that console input in redirect mode writes one
 * [READLN] request for each line it reads.
 */
using System;
using System.IO;
using PABCSystem;
using Xunit;
namespace Calculator.Tests
{
	public class RuntimeTests
	{
		[Fact]
		public void RealRangeRules()
		{
			Assert.Equal(new RealRange(1, 2), new RealRange(1, 2));
			Assert.NotEqual(new RealRange(1, 2), new RealRange(2, 1));
			RealRange nan = new RealRange(double.NaN, 1);
			// A NaN bound makes a range unequal even to itself.
			Assert.False(nan.Equals(nan));
			Assert.Equal("1.5..3", new RealRange(1.5, 3).ToString());
		}
		[Fact]
		public void ReadlnRequestGoesOnceBeforeEachLine()
		{
			TextReader oldIn = Console.In;
			TextWriter oldOut = Console.Out;
			StringWriter output = new StringWriter();
			try
			{
				Console.SetIn(new StringReader("first\r\nab\r\n"));
				Console.SetOut(output);
				__RedirectIOMode.__ReadSignalOISystem input = new __RedirectIOMode.__ReadSignalOISystem();
				Assert.Equal("first", input.ReadLine());
				Assert.Equal("[READLN]", output.ToString());
				string second = "";
				// The four symbols read are 'a', 'b', '\r' and '\n' of the second line, and only
				// one more request is expected for all of them.
				for (int i = 0; i < 4; i++)
					second += input.read_symbol();
				Assert.Equal("ab\r\n", second);
				Assert.Equal("[READLN][READLN]", output.ToString());
			}
			finally
			{
				// Restored in finally so later tests see the real console.
				Console.SetIn(oldIn);
				Console.SetOut(oldOut);
			}
		}
	}
}
