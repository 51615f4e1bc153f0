/*
 * Drives Form1 through its named buttons and checks the text left in resultBox, varA and doBox,
 * covering digit entry, arithmetic, power, root, clear and the equals key.
 */
using System.Windows.Forms;
using Xunit;
namespace Calculator.Tests
{
	public class FormTests
	{
		/// <summary>
		/// Buttons are clicked in the given order, and the form is shown first because PerformClick
		/// raises Click only on a control that can be selected.
		/// </summary>
		static Unit1.Form1 Press(params string[] buttons)
		{
			Unit1.Form1 form = new Unit1.Form1();
			form.Show();
			foreach (string name in buttons)
				((Button)form.Controls[name]).PerformClick();
			return form;
		}
		static string Result(params string[] buttons)
		{
			// The form is disposed once its result text has been read.
			using (Unit1.Form1 form = Press(buttons))
				return form.Controls["resultBox"].Text;
		}
		[Fact]
		public void DigitsAppendAndTheDecimalPointComesOnce()
		{
			Assert.Equal("7.5", Result("b_7", "b_dot", "b_dot", "b_5"));
			Assert.Equal("3", Result("b_dot", "b_plus", "b_3", "b_eq"));
		}
		[Fact]
		public void ArithmeticWithEquals()
		{
			Assert.Equal("15.5", Result("b_1", "b_2", "b_dot", "b_5", "b_plus", "b_3", "b_eq"));
			Assert.Equal("-2", Result("b_4", "b_minus", "b_6", "b_eq"));
			Assert.Equal("18", Result("b_6", "b_mult", "b_3", "b_eq"));
			Assert.Equal("2.5", Result("b_5", "b_del", "b_2", "b_eq"));
			// Expects the pending 5+3 to be evaluated when the next operator is pressed, giving 8.
			Assert.Equal("8", Result("b_5", "b_plus", "b_3", "b_mult"));
		}
		[Fact]
		public void PowerOfXToY()
		{
			Assert.Equal("1024", Result("b_2", "b_deg", "b_1", "b_0", "b_eq"));
		}
		[Fact]
		public void SqrtTakesTheRootOfDegreeB()
		{
			Assert.Equal("3", Result("b_9", "b_sqrt", "b_2", "b_eq"));
		}
		[Fact]
		public void ClearEmptiesTheThreeBoxes()
		{
			using (Unit1.Form1 form = Press("b_8", "b_plus", "b_1", "b_c"))
			{
				Assert.Equal("", form.Controls["resultBox"].Text);
				Assert.Equal("", form.Controls["varA"].Text);
				Assert.Equal("", form.Controls["doBox"].Text);
			}
		}
		[Fact]
		public void EqualsRules()
		{
			// Division by zero is expected to show double infinity, formatted with the current
			// culture.
			Assert.Equal(double.PositiveInfinity.ToString(), Result("b_5", "b_del", "b_eq"));
			using (Unit1.Form1 form = Press("b_4", "b_eq"))
			{
				Assert.Equal("4", form.Controls["varA"].Text);
				Assert.Equal("", form.Controls["doBox"].Text);
				Assert.Equal("", form.Controls["resultBox"].Text);
			}
		}
	}
}
