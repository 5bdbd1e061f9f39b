// Stand-in for the vendor's control library (AxControlsLib): only the controls the program names.
using System;
using System.Linq;
using System.Windows.Forms;

namespace AxControlsLib
{
	/// <summary>
	/// Four values the user can change, red (cqp), green (pdx), blue (TLU) and white (hPA), from 0 up to
	/// GainForceDominantESB (255 at first); ValueChanged follows each change; aq0PFXAQdy sets all four to 0.
	/// </summary>
	public class RGBWAdjustPanel : UserControl
	{
		private readonly NumericUpDown[] values;

		public RGBWAdjustPanel()
		{
			values = Enumerable.Range(0, 4).Select(i => new NumericUpDown { Maximum = 255, Width = 60, Left = 4 + i * 64, Top = 4 }).ToArray();
			foreach (NumericUpDown value in values)
			{
				value.ValueChanged += (sender, e) => { if (ValueChanged != null) ValueChanged(this, e); };
				Controls.Add(value);
			}
			MinimumSize = Size = new System.Drawing.Size(264, 32);
		}

		public event EventHandler ValueChanged;

		public int cqp { get { return (int)values[0].Value; } set { values[0].Value = value; } }

		public int pdx { get { return (int)values[1].Value; } set { values[1].Value = value; } }

		public int TLU { get { return (int)values[2].Value; } set { values[2].Value = value; } }

		public int hPA { get { return (int)values[3].Value; } set { values[3].Value = value; } }

		public int GainForceDominantESB
		{
			get { return (int)values[0].Maximum; }
			set { foreach (NumericUpDown each in values) each.Maximum = value; }
		}

		public void aq0PFXAQdy()
		{
			foreach (NumericUpDown each in values)
				each.Value = 0;
		}
	}

	/// <summary>
	/// The colour table: a value for each row and output (nine outputs a row).
	/// </summary>
	public class ColorTableEditUC : DataGridView
	{
		public ColorTableEditUC()
		{
			ColumnCount = 9;
			AllowUserToAddRows = false;
		}

		public void DTkBOPi7Rq9(int row, int output, int value)
		{
			while (RowCount <= row)
				Rows.Add();
			this[output, row].Value = value;
		}
	}

	/// <summary>
	/// A text box for a whole number; its Value is 0 while the text is not one.
	/// </summary>
	public class IntTextBox : TextBox
	{
		public int Value
		{
			get { int value; return int.TryParse(Text, out value) ? value : 0; }
			set { Text = value.ToString(); }
		}
	}

	public class BasicTextBox : System.Windows.Forms.TextBox
	{
	}
}
