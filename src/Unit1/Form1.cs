/*
 * A WinForms calculator whose whole state is three read-only text boxes: the entry screen, a
 * parked first operand and a pending operator code. Digit and point buttons edit the screen.
 * Operator and = buttons go through Calc. The first press parks the screen number and code, and
 * the next applies Alg to both and clears the parked state. InitializeComponent creates and places
 * the controls, loads images and the icon from resources, and wires each Click handler.
 */
using System;
using PABCSystem;
using System.Linq;
using System.Media;
using System.Drawing;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Numerics;
using PABCSystem_implementation______;
namespace Unit1
{
public class Form1 : Form
{
	internal Label label1;
	/// <summary>
	/// resultBox is the entry and answer screen, varA the parked operand, and doBox the pending
	/// code. Only button handlers change them, since all three are read-only.
	/// </summary>
	internal TextBox resultBox;
	internal TextBox varA;
	internal TextBox doBox;
	internal Button b_sqrt;
	internal Button b_dot;
	public void Init()
	{
	}
	internal void Form1_Load(object sender,EventArgs e)
	{
	}
	/// <summary>
	/// Returns the result as text; an unmatched code, such as the empty one, yields decA. Operands
	/// are double, so dividing by zero gives an infinity or NaN string, not an exception.
	/// </summary>
	internal string Alg(string sDo,double decA,double decB)
	{
		string ret = decA.ToString();
		if (sDo == "+") 
			ret  = (decA+decB).ToString();
		if (sDo == "-") 
			ret  = (decA-decB).ToString();
		if (sDo == "X") 
			ret  = (decA*decB).ToString();
		if (sDo == "/") 
			ret  = (decA/decB).ToString();
		if (sDo == "^") 
			ret  = PABCSystem.PABCSystem.Power(decA,decB).ToString();
		// The "!" code yields decA/decB, the same value as "/".
		if (sDo == "!") 
			ret  = (decA/decB).ToString();
		// For "sqrt", decA is raised to 1/decB. For example, 9 then 2 gives 9^0.5 = 3.
		if (sDo == "sqrt") 
			ret  = PABCSystem.PABCSystem.Power(decA,(1/decB)).ToString();
		return ret;
	}
	/// <summary>
	/// The first call parks the screen number in varA with its operator; the second applies the
	/// parked operator to varA and the screen number, then clears the pending state.
	/// </summary>
	internal void Calc(string sDo)
	{
		// An empty varA means nothing is parked.
		if (this.varA.Text == "") 
		{
			this.varA.Text = this.resultBox.Text;
			this.doBox.Text = sDo;
			this.resultBox.Text = "";
		}
		else
		{
			// An empty screen counts as 0, so "5", "+", "=" gives 5+0 = "5".
			if (this.resultBox.Text == "") 
				this.resultBox.Text = "0";
			this.resultBox.Text = this.Alg(this.doBox.Text,Convert.ToDouble(this.varA.Text),Convert.ToDouble(this.resultBox.Text));
			this.varA.Text = "";
			this.doBox.Text = "";
		}
	}
	internal void b_7_Click(object sender,EventArgs e)
	{
		this.resultBox.Text = resultBox.Text+"7";
	}
	internal void b_8_Click(object sender,EventArgs e)
	{
		this.resultBox.Text = resultBox.Text+"8";
	}
	internal void b_9_Click(object sender,EventArgs e)
	{
		this.resultBox.Text = resultBox.Text+"9";
	}
	internal void b_4_Click(object sender,EventArgs e)
	{
		this.resultBox.Text = resultBox.Text+"4";
	}
	internal void b_5_Click(object sender,EventArgs e)
	{
		this.resultBox.Text = resultBox.Text+"5";
	}
	internal void b_6_Click(object sender,EventArgs e)
	{
		this.resultBox.Text = resultBox.Text+"6";
	}
	internal void b_1_Click(object sender,EventArgs e)
	{
		this.resultBox.Text = resultBox.Text+"1";
	}
	internal void b_2_Click(object sender,EventArgs e)
	{
		this.resultBox.Text = resultBox.Text+"2";
	}
	internal void b_3_Click(object sender,EventArgs e)
	{
		this.resultBox.Text = resultBox.Text+"3";
	}
	internal void b_0_Click(object sender,EventArgs e)
	{
		this.resultBox.Text = resultBox.Text+"0";
	}
	internal void b_dot_Click(object sender,EventArgs e)
	{
		// At most one decimal point per number; a lone point starts as "0.".
		if (this.resultBox.Text == "") 
			this.resultBox.Text = "0";
		if (!this.resultBox.Text.Contains(".")) 
			this.resultBox.Text = resultBox.Text+".";
	}
	/// <summary>
	/// With nothing parked, = parks the screen number with an empty code. The next press then
	/// returns that number unchanged through Alg's default.
	/// </summary>
	internal void b_eq_Click(object sender,EventArgs e)
	{
		this.Calc(this.doBox.Text);
	}
	internal void b_plus_Click(object sender,EventArgs e)
	{
		this.Calc("+");
	}
	internal void b_minus_Click(object sender,EventArgs e)
	{
		this.Calc("-");
	}
	internal void b_mult_Click(object sender,EventArgs e)
	{
		this.Calc("X");
	}
	internal void b_del_Click(object sender,EventArgs e)
	{
		this.Calc("/");
	}
	internal void b_c_Click(object sender,EventArgs e)
	{
		// Clearing all three boxes returns Calc to its nothing-parked state.
		this.varA.Text = "";
		this.doBox.Text = "";
		this.resultBox.Text = "";
	}
	internal void b_deg_Click(object sender,EventArgs e)
	{
		this.Calc("^");
	}
	internal void b_fac_Click(object sender,EventArgs e)
	{
		this.Calc("!");
	}
	internal void b_sqrt_Click(object sender,EventArgs e)
	{
		this.Calc("sqrt");
	}
	/// <summary>
	/// Must run before any handler fires, because it creates every control field the handlers use.
	/// </summary>
	internal void InitializeComponent()
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Unit1.Form1));
		this.b_7 = new System.Windows.Forms.Button();
		this.b_8 = new System.Windows.Forms.Button();
		this.b_9 = new System.Windows.Forms.Button();
		this.b_6 = new System.Windows.Forms.Button();
		this.b_5 = new System.Windows.Forms.Button();
		this.b_4 = new System.Windows.Forms.Button();
		this.b_3 = new System.Windows.Forms.Button();
		this.b_2 = new System.Windows.Forms.Button();
		this.b_1 = new System.Windows.Forms.Button();
		this.b_0 = new System.Windows.Forms.Button();
		this.b_dot = new System.Windows.Forms.Button();
		this.b_eq = new System.Windows.Forms.Button();
		this.b_plus = new System.Windows.Forms.Button();
		this.b_minus = new System.Windows.Forms.Button();
		this.b_mult = new System.Windows.Forms.Button();
		this.b_del = new System.Windows.Forms.Button();
		this.b_c = new System.Windows.Forms.Button();
		this.b_deg = new System.Windows.Forms.Button();
		this.label1 = new System.Windows.Forms.Label();
		this.resultBox = new System.Windows.Forms.TextBox();
		this.varA = new System.Windows.Forms.TextBox();
		this.doBox = new System.Windows.Forms.TextBox();
		this.b_sqrt = new System.Windows.Forms.Button();
		this.SuspendLayout();
		
		// b_7
		
		this.b_7.Location = new System.Drawing.Point(5,174);
		this.b_7.Name = "b_7";
		this.b_7.Size = new System.Drawing.Size(29,24);
		this.b_7.TabIndex = 0;
		this.b_7.Text = "7";
		this.b_7.UseVisualStyleBackColor = true;
		this.b_7.Click += new System.EventHandler(this.b_7_Click);
		
		// b_8
		
		this.b_8.Location = new System.Drawing.Point(40,174);
		this.b_8.Name = "b_8";
		this.b_8.Size = new System.Drawing.Size(29,24);
		this.b_8.TabIndex = 1;
		this.b_8.Text = "8";
		this.b_8.UseVisualStyleBackColor = true;
		this.b_8.Click += new System.EventHandler(this.b_8_Click);
		
		// b_9
		
		this.b_9.Location = new System.Drawing.Point(75,174);
		this.b_9.Name = "b_9";
		this.b_9.Size = new System.Drawing.Size(29,24);
		this.b_9.TabIndex = 2;
		this.b_9.Text = "9";
		this.b_9.UseVisualStyleBackColor = true;
		this.b_9.Click += new System.EventHandler(this.b_9_Click);
		
		// b_6
		
		this.b_6.Location = new System.Drawing.Point(75,204);
		this.b_6.Name = "b_6";
		this.b_6.Size = new System.Drawing.Size(29,24);
		this.b_6.TabIndex = 5;
		this.b_6.Text = "6";
		this.b_6.UseVisualStyleBackColor = true;
		this.b_6.Click += new System.EventHandler(this.b_6_Click);
		
		// b_5
		
		this.b_5.Location = new System.Drawing.Point(40,204);
		this.b_5.Name = "b_5";
		this.b_5.Size = new System.Drawing.Size(29,24);
		this.b_5.TabIndex = 4;
		this.b_5.Text = "5";
		this.b_5.UseVisualStyleBackColor = true;
		this.b_5.Click += new System.EventHandler(this.b_5_Click);
		
		// b_4
		
		this.b_4.Location = new System.Drawing.Point(5,204);
		this.b_4.Name = "b_4";
		this.b_4.Size = new System.Drawing.Size(29,24);
		this.b_4.TabIndex = 3;
		this.b_4.Text = "4";
		this.b_4.UseVisualStyleBackColor = true;
		this.b_4.Click += new System.EventHandler(this.b_4_Click);
		
		// b_3
		
		this.b_3.Location = new System.Drawing.Point(75,234);
		this.b_3.Name = "b_3";
		this.b_3.Size = new System.Drawing.Size(29,24);
		this.b_3.TabIndex = 8;
		this.b_3.Text = "3";
		this.b_3.UseVisualStyleBackColor = true;
		this.b_3.Click += new System.EventHandler(this.b_3_Click);
		
		// b_2
		
		this.b_2.Location = new System.Drawing.Point(40,234);
		this.b_2.Name = "b_2";
		this.b_2.Size = new System.Drawing.Size(29,24);
		this.b_2.TabIndex = 7;
		this.b_2.Text = "2";
		this.b_2.UseVisualStyleBackColor = true;
		this.b_2.Click += new System.EventHandler(this.b_2_Click);
		
		// b_1
		
		this.b_1.Location = new System.Drawing.Point(5,234);
		this.b_1.Name = "b_1";
		this.b_1.Size = new System.Drawing.Size(29,24);
		this.b_1.TabIndex = 6;
		this.b_1.Text = "1";
		this.b_1.UseVisualStyleBackColor = true;
		this.b_1.Click += new System.EventHandler(this.b_1_Click);
		
		// b_0
		
		this.b_0.Location = new System.Drawing.Point(5,264);
		this.b_0.Name = "b_0";
		this.b_0.Size = new System.Drawing.Size(64,24);
		this.b_0.TabIndex = 9;
		this.b_0.Text = "0";
		this.b_0.UseVisualStyleBackColor = true;
		this.b_0.Click += new System.EventHandler(this.b_0_Click);
		
		// b_dot
		
		this.b_dot.Location = new System.Drawing.Point(75,264);
		this.b_dot.Name = "b_dot";
		this.b_dot.Size = new System.Drawing.Size(29,24);
		this.b_dot.TabIndex = 10;
		this.b_dot.Text = ".";
		this.b_dot.UseVisualStyleBackColor = true;
		this.b_dot.Click += new System.EventHandler(this.b_dot_Click);
		
		// b_eq
		
		this.b_eq.Location = new System.Drawing.Point(110,264);
		this.b_eq.Name = "b_eq";
		this.b_eq.Size = new System.Drawing.Size(29,24);
		this.b_eq.TabIndex = 11;
		this.b_eq.Text = "=";
		this.b_eq.UseVisualStyleBackColor = true;
		this.b_eq.Click += new System.EventHandler(this.b_eq_Click);
		
		// b_plus
		
		this.b_plus.Location = new System.Drawing.Point(110,234);
		this.b_plus.Name = "b_plus";
		this.b_plus.Size = new System.Drawing.Size(29,24);
		this.b_plus.TabIndex = 12;
		this.b_plus.Text = "+";
		this.b_plus.UseVisualStyleBackColor = true;
		this.b_plus.Click += new System.EventHandler(this.b_plus_Click);
		
		// b_minus
		
		this.b_minus.Location = new System.Drawing.Point(110,204);
		this.b_minus.Name = "b_minus";
		this.b_minus.Size = new System.Drawing.Size(29,24);
		this.b_minus.TabIndex = 13;
		this.b_minus.Text = "-";
		this.b_minus.UseVisualStyleBackColor = true;
		this.b_minus.Click += new System.EventHandler(this.b_minus_Click);
		
		// b_mult
		
		this.b_mult.Location = new System.Drawing.Point(110,174);
		this.b_mult.Name = "b_mult";
		this.b_mult.Size = new System.Drawing.Size(29,24);
		this.b_mult.TabIndex = 14;
		this.b_mult.Text = "X";
		this.b_mult.UseVisualStyleBackColor = true;
		this.b_mult.Click += new System.EventHandler(this.b_mult_Click);
		
		// b_del
		
		this.b_del.Location = new System.Drawing.Point(110,144);
		this.b_del.Name = "b_del";
		this.b_del.Size = new System.Drawing.Size(29,24);
		this.b_del.TabIndex = 15;
		this.b_del.Text = "/";
		this.b_del.UseVisualStyleBackColor = true;
		this.b_del.Click += new System.EventHandler(this.b_del_Click);
		
		// b_c
		
		this.b_c.BackColor = System.Drawing.Color.Crimson;
		this.b_c.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.b_c.ForeColor = System.Drawing.Color.White;
		this.b_c.ImageAlign = System.Drawing.ContentAlignment.TopRight;
		this.b_c.Location = new System.Drawing.Point(5,144);
		this.b_c.Name = "b_c";
		this.b_c.Size = new System.Drawing.Size(29,24);
		this.b_c.TabIndex = 16;
		this.b_c.Text = "C";
		this.b_c.UseVisualStyleBackColor = false;
		this.b_c.Click += new System.EventHandler(this.b_c_Click);
		
		// b_deg
		
		this.b_deg.Font = new System.Drawing.Font("Microsoft Sans Serif",6.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(204));
		this.b_deg.Location = new System.Drawing.Point(75,144);
		this.b_deg.Name = "b_deg";
		this.b_deg.Size = new System.Drawing.Size(29,24);
		this.b_deg.TabIndex = 23;
		this.b_deg.Text = "x^y";
		this.b_deg.UseVisualStyleBackColor = true;
		this.b_deg.Click += new System.EventHandler(this.b_deg_Click);
		
		// label1
		
		this.label1.BackColor = System.Drawing.Color.Honeydew;
		this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif",24f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(204));
		this.label1.ForeColor = System.Drawing.Color.LightSkyBlue;
		this.label1.Image = (System.Drawing.Image)resources.GetObject("label1.Image");
		this.label1.Location = new System.Drawing.Point(5,9);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(203,50);
		this.label1.TabIndex = 25;
		this.label1.Text = "Калькулятор";
		
		// resultBox
		
		this.resultBox.AccessibleName = "";
		this.resultBox.Location = new System.Drawing.Point(5,118);
		this.resultBox.Name = "resultBox";
		this.resultBox.ReadOnly = true;
		this.resultBox.Size = new System.Drawing.Size(134,20);
		this.resultBox.TabIndex = 26;
		this.resultBox.Tag = "";
		
		// varA
		
		this.varA.Location = new System.Drawing.Point(5,66);
		this.varA.Name = "varA";
		this.varA.ReadOnly = true;
		this.varA.Size = new System.Drawing.Size(134,20);
		this.varA.TabIndex = 27;
		
		// doBox
		
		this.doBox.Location = new System.Drawing.Point(41,92);
		this.doBox.Name = "doBox";
		this.doBox.ReadOnly = true;
		this.doBox.Size = new System.Drawing.Size(20,20);
		this.doBox.TabIndex = 28;
		
		// b_sqrt
		
		this.b_sqrt.Font = new System.Drawing.Font("Microsoft Sans Serif",6.5f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,(byte)(204));
		this.b_sqrt.Location = new System.Drawing.Point(40,144);
		this.b_sqrt.Name = "b_sqrt";
		this.b_sqrt.Size = new System.Drawing.Size(29,24);
		this.b_sqrt.TabIndex = 29;
		this.b_sqrt.Text = "sqrt";
		this.b_sqrt.UseVisualStyleBackColor = true;
		this.b_sqrt.Click += new System.EventHandler(this.b_sqrt_Click);
		
		// Form1
		
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
		this.BackColor = System.Drawing.Color.MidnightBlue;
		this.BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
		this.ClientSize = new System.Drawing.Size(236,303);
		this.Controls.Add(this.b_sqrt);
		this.Controls.Add(this.doBox);
		this.Controls.Add(this.varA);
		this.Controls.Add(this.resultBox);
		this.Controls.Add(this.label1);
		this.Controls.Add(this.b_deg);
		this.Controls.Add(this.b_c);
		this.Controls.Add(this.b_del);
		this.Controls.Add(this.b_mult);
		this.Controls.Add(this.b_minus);
		this.Controls.Add(this.b_plus);
		this.Controls.Add(this.b_eq);
		this.Controls.Add(this.b_dot);
		this.Controls.Add(this.b_0);
		this.Controls.Add(this.b_3);
		this.Controls.Add(this.b_2);
		this.Controls.Add(this.b_1);
		this.Controls.Add(this.b_6);
		this.Controls.Add(this.b_5);
		this.Controls.Add(this.b_4);
		this.Controls.Add(this.b_9);
		this.Controls.Add(this.b_8);
		this.Controls.Add(this.b_7);
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
		this.Name = "Form1";
		this.Text = "Калькулятор";
		this.Load += new System.EventHandler(this.Form1_Load);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
	
	public Form1()
	{
		Init();
		InitializeComponent();
	}
	
		internal Button b_7;
	
		internal Button b_8;
	
		internal Button b_9;
	
		internal Button b_6;
	
		internal Button b_5;
	
		internal Button b_4;
	
		internal Button b_3;
	
		internal Button b_2;
	
		internal Button b_1;
	
		internal Button b_0;
	
		internal Button b_eq;
	
		internal Button b_plus;
	
		internal Button b_minus;
	
		internal Button b_mult;
	
		internal Button b_del;
	
		internal Button b_c;
	
		internal Button b_deg;

}
}
