/*
 * A dialog that maps the nine outputs, numbered 0 to 8, onto the display row at currentOutput -
 * firstOutput, and sets how the two RGBW adjust panels apply gain. Each output's state lives in
 * its PictureBox: a visible box with the green color 117,207,39 is a chosen output, a white box is
 * not chosen, and a flag of 1 in outputFlags marks a box to show. outputButton_Click paints a box
 * green, and a click on a box runs ApplyOutputs, which writes i or -1 for each output into
 * swatchPanel.displayOs and only then hides the clicked box. The constructor stores the indexes
 * and flags that the output handlers read, so it must run before them.
 */
using CICuvH7ITxZLWQSY8iM;
using App.Bootstrap;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Resources;
using System.Windows.Forms;
using XJAG46IKh7JAVkK7hfA;

namespace ColorSetupApp
{
	public partial class ColorSetupForm : Form
	{
		private bool modeFlag;

		/// <summary>
		/// One box per output, indexed 0 to 8; every nine-step loop here assumes at least nine
		/// entries.
		/// </summary>
		private PictureBox[] outputBoxes;

		/// <summary>
		/// Set by outputButton_Click to the first visible green box; it keeps its last value when
		/// no box matches.
		/// </summary>
		private int selectedOutput;

		/// <summary>
		/// When true, IsOutputExcluded reports every index as excluded.
		/// </summary>
		private bool unrestricted;

		/// <summary>
		/// Subtracting firstOutput from currentOutput gives the displayOs row this form edits;
		/// first 2 and current 5 give row 3.
		/// </summary>
		private int firstOutput;

		private int currentOutput;

		/// <summary>
		/// The caller's own array, not a copy, so flags changed here are seen by the caller; it
		/// needs at least nine entries.
		/// </summary>
		private int[] outputFlags;

		private ColorSwatches.ColorSwatchPanel swatchPanel;

		private ResourceManager resources;

		private string message1;

		private string message2;

		private string message3;

		private string message4;

		private string message5;

		private string message6;

		private string message7;

		private IContainer components;

		private GroupBox groupBox1;

		private ComboBox modeComboBox;

		private Label label1;

		private Button button1;

		private Button button2;

		private PictureBox pictureBox1;

		private PictureBox pictureBox2;

		private PictureBox pictureBox3;

		private PictureBox pictureBox4;

		private ComboBox comboBox1;

		private Label label2;

		private ComboBox comboBox2;

		private Label label3;

		private FlowLayoutPanel outputPanel;

		private AxControlsLib.ColorTableEditUC colorTable;

		private AxControlsLib.RGBWAdjustPanel allAdjustPanel;

		private AxControlsLib.RGBWAdjustPanel outputAdjustPanel;

		private TextBox textBox1;

		private Label label4;

		public ColorSetupForm(int first, int current, int[] flags, bool mode)
		{
			this.InitializeComponent();
			// Each message comes from a byte array passed through a helper; message3 uses a second
			// helper with an extra string argument, and message1/message6 and message2/message7
			// are built from identical bytes.
			this.message1 = EO1KPjkP884svrCQ0gO.mP0JrAQmLK95h(new byte[]
			{
				238,
				252,
				238,
				121,
				113,
				114,
				70,
				113,
				80,
				96,
				104,
				127,
				100,
				112,
				112,
				113,
				239,
				239,
				254,
				232,
				255,
				233,
				250,
				253,
				227,
				254,
				253,
				225,
				239,
				222,
				248,
				255,
				213,
				216,
				230,
				238,
				218,
				222,
				240,
				238,
				234,
				252,
				130,
				97,
				133,
				131,
				142,
				104,
				142,
				129,
				63
			});
			this.message2 = EO1KPjkP884svrCQ0gO.mP0JrAQmLK95h(new byte[]
			{
				239,
				252,
				238,
				121,
				113,
				114,
				70,
				113,
				80,
				96,
				104,
				127,
				100,
				112,
				112,
				113,
				239,
				239,
				254,
				232,
				255,
				233,
				250,
				253,
				227,
				254,
				253,
				225,
				239,
				222,
				248,
				255,
				213,
				216,
				230,
				238,
				218,
				222,
				240,
				238,
				234,
				252,
				197,
				212,
				197,
				194,
				201,
				194,
				195,
				199,
				160,
				129,
				131,
				98,
				197,
				128,
				227,
				152,
				229,
				152
			});
			this.message3 = Bootstrap2.jjEqY1f2cMi4F.Txu9hpfUMjh(new byte[]
			{
				242,
				255,
				241,
				123,
				114,
				117,
				66,
				118,
				81,
				98,
				107,
				120,
				99,
				115,
				106,
				115,
				242,
				242,
				250,
				237,
				249,
				238,
				244,
				239,
				231,
				238,
				255,
				251,
				233,
				231,
				243,
				238,
				219,
				218,
				226,
				233,
				214,
				225,
				255,
				245,
				243,
				235,
				204,
				219,
				200,
				211,
				193,
				197,
				196,
				205,
				134,
				138,
				134,
				128,
				155,
				108,
				133,
				122,
				74,
				137,
				129,
				140,
				149,
				126,
				71
			}, "Н");
			this.message4 = EO1KPjkP884svrCQ0gO.mP0JrAQmLK95h(new byte[]
			{
				241,
				255,
				241,
				123,
				114,
				117,
				66,
				118,
				81,
				98,
				107,
				120,
				99,
				115,
				106,
				115,
				242,
				242,
				250,
				237,
				249,
				238,
				244,
				239,
				231,
				238,
				255,
				251,
				233,
				231,
				243,
				238,
				219,
				218,
				226,
				233,
				214,
				225,
				255,
				245,
				243,
				235,
				201,
				211,
				200,
				193,
				194,
				202,
				191,
				190,
				192,
				161,
				148,
				144,
				111,
				183,
				141,
				194,
				160,
				151,
				76
			});
			this.message5 = EO1KPjkP884svrCQ0gO.mP0JrAQmLK95h(new byte[]
			{
				243,
				252,
				238,
				121,
				113,
				114,
				70,
				113,
				80,
				96,
				104,
				127,
				100,
				112,
				112,
				113,
				239,
				239,
				254,
				232,
				255,
				233,
				250,
				253,
				227,
				254,
				253,
				225,
				239,
				222,
				248,
				255,
				213,
				216,
				230,
				238,
				218,
				222,
				240,
				238,
				234,
				252,
				201,
				212,
				196,
				209,
				200,
				212,
				197,
				196,
				194,
				163,
				140,
				144,
				111,
				185,
				145,
				198,
				158,
				155,
				89
			});
			this.message6 = EO1KPjkP884svrCQ0gO.mP0JrAQmLK95h(new byte[]
			{
				238,
				252,
				238,
				121,
				113,
				114,
				70,
				113,
				80,
				96,
				104,
				127,
				100,
				112,
				112,
				113,
				239,
				239,
				254,
				232,
				255,
				233,
				250,
				253,
				227,
				254,
				253,
				225,
				239,
				222,
				248,
				255,
				213,
				216,
				230,
				238,
				218,
				222,
				240,
				238,
				234,
				252,
				130,
				97,
				133,
				131,
				142,
				104,
				142,
				129,
				63
			});
			this.message7 = EO1KPjkP884svrCQ0gO.mP0JrAQmLK95h(new byte[]
			{
				239,
				252,
				238,
				121,
				113,
				114,
				70,
				113,
				80,
				96,
				104,
				127,
				100,
				112,
				112,
				113,
				239,
				239,
				254,
				232,
				255,
				233,
				250,
				253,
				227,
				254,
				253,
				225,
				239,
				222,
				248,
				255,
				213,
				216,
				230,
				238,
				218,
				222,
				240,
				238,
				234,
				252,
				197,
				212,
				197,
				194,
				201,
				194,
				195,
				199,
				160,
				129,
				131,
				98,
				197,
				128,
				227,
				152,
				229,
				152
			});
			this.firstOutput = first;
			this.currentOutput = current;
			this.outputFlags = flags;
			this.modeFlag = mode;
		}

		/// <summary>
		/// Walks the children of outputPanel: the child at index has a PictureBox found by name
		/// enabled, every other child has its first control disabled, and outputBoxes[i] follows
		/// the same choice. outputBoxes must be at least as long as outputPanel.Controls, a
		/// non-PictureBox control makes the cast throw, and an index outside the range disables all
		/// of them.
		/// </summary>
		private void EnableOutput(int index)
		{
			for (int i = 0; i < this.outputPanel.Controls.Count; i++)
			{
				PictureBox pictureBox;
				if (i == index)
				{
					pictureBox = (PictureBox)this.outputPanel.Controls[i].Controls[EO1KPjkP884svrCQ0gO.mP0JrAQmLK95h(new byte[]
					{
						230,
						237,
						246,
						227,
						241,
						243,
						230,
						228,
						250
					})];
					pictureBox.Enabled = true;
					this.outputBoxes[i].Enabled = true;
				}
				else
				{
					pictureBox = (PictureBox)this.outputPanel.Controls[i].Controls[0];
					pictureBox.Enabled = false;
					this.outputBoxes[i].Enabled = false;
				}
			}
		}

		/// <summary>
		/// For each of the nine outputs it calls SelectOutput, then stores i when the box is green
		/// and -1 otherwise, whitening green boxes as it goes; only box 4 green gives
		/// {-1,-1,-1,-1,4,-1,-1,-1,-1}. Outputs flagged 1 are then shown and their flag cleared.
		/// </summary>
		private void ApplyOutputs()
		{
			for (int i = 0; i < 9; i++)
			{
				this.SelectOutput(i);
				int mappedOutput;
				// Compares the whole Color against the green mark, where the other methods test
				// only G == 207.
				if (this.outputBoxes[i].BackColor == Color.FromArgb(255, 117, 207, 39))
				{
					this.outputBoxes[i].BackColor = Color.White;
					mappedOutput = i;
				}
				else
				{
					mappedOutput = -1;
				}
				// Written for every i, so outputs that are not green are reset to -1 rather than
				// left unchanged.
				this.swatchPanel.displayOs[this.currentOutput - this.firstOutput].displayOutputs[i] = mappedOutput;
				if (this.outputFlags[i] == 1)
				{
					this.outputBoxes[i].Visible = true;
					this.outputFlags[i] = 0;
				}
			}
		}

		/// <summary>
		/// True when restrictions are off, the index is 9 or more or is -1, or it equals the
		/// current output; other negatives such as -2 return false.
		/// </summary>
		private bool IsOutputExcluded(int index)
		{
			return this.unrestricted || index >= 9 || index == -1 || this.currentOutput == index;
		}

		/// <summary>
		/// Flags all nine outputs with 1, then hands over to RefreshOutputs.
		/// </summary>
		private void SelectAllOutputs()
		{
			for (int i = 0; i < 9; i++)
			{
				this.outputFlags[i] = 1;
			}
			this.RefreshOutputs();
		}

		/// <summary>
		/// Like SelectAllOutputs, but sets every flag to 0.
		/// </summary>
		private void ClearAllOutputs()
		{
			for (int i = 0; i < 9; i++)
			{
				this.outputFlags[i] = 0;
			}
			this.RefreshOutputs();
		}

		/// <summary>
		/// Index 0 disables both panels with gain value 1023, index 1 enables only allAdjustPanel
		/// with 511, and any other index, -1 included, is forced to 2 with both panels enabled and
		/// value 1.
		/// </summary>
		private void modeComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.modeComboBox.SelectedIndex == 0)
			{
				this.outputAdjustPanel.Enabled = (this.allAdjustPanel.Enabled = false);
				this.allAdjustPanel.GainForceDominantESB = (this.outputAdjustPanel.GainForceDominantESB = 1023);
			}
			else
			{
				if (this.modeComboBox.SelectedIndex == 1)
				{
					this.allAdjustPanel.Enabled = true;
					this.outputAdjustPanel.Enabled = false;
					this.allAdjustPanel.GainForceDominantESB = (this.outputAdjustPanel.GainForceDominantESB = 511);
				}
				else
				{
					this.modeComboBox.SelectedIndex = 2;
					this.outputAdjustPanel.Enabled = (this.allAdjustPanel.Enabled = true);
					this.allAdjustPanel.GainForceDominantESB = (this.outputAdjustPanel.GainForceDominantESB = 1);
				}
			}
		}

		/// <summary>
		/// Flags the output first. If its box is hidden, the green mark moves: the first visible
		/// green box is whitened, and the box at index is shown, passed to SelectOutput and painted
		/// green. If the box is already visible, only the flag changes.
		/// </summary>
		private void outputButton_Click(int index, object sender, EventArgs e)
		{
			this.outputFlags[index] = 1;
			PictureBox pictureBox = this.outputBoxes[index];
			for (int i = 0; i < 9; i++)
			{
				// A green channel of 207 together with Visible marks the green selected box. The
				// first match becomes the one cleared below.
				if (this.outputBoxes[i].BackColor.G == 207 && this.outputBoxes[i].Visible)
				{
					this.selectedOutput = i;
					break;
				}
			}
			if (!pictureBox.Visible)
			{
				this.outputBoxes[this.selectedOutput].BackColor = Color.White;
				pictureBox.Visible = true;
				this.SelectOutput(index);
				pictureBox.BackColor = Color.FromArgb(255, 117, 207, 39);
			}
		}

		/// <summary>
		/// Any exception is swallowed, and the wait cursor is reset on both the success path and
		/// the catch path.
		/// </summary>
		private void outputBox_MouseClick(object sender, MouseEventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				this.SelectOutput(this.currentOutput - this.firstOutput);
				this.ApplyOutputs();
				PictureBox pictureBox = (PictureBox)sender;
				pictureBox.BackColor = Color.White;
				// Hidden only after ApplyOutputs, so the mapping just written still counts this
				// box if it was green.
				pictureBox.Visible = false;
				Cursor.Current = Cursors.Default;
			}
			catch (Exception)
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Does the same work as outputBox_MouseClick, but only when the right button is among the
		/// buttons reported.
		/// </summary>
		private void outputBox_MouseUp(object sender, MouseEventArgs e)
		{
			if ((e.Button & MouseButtons.Right) != MouseButtons.None)
			{
				try
				{
					Cursor.Current = Cursors.WaitCursor;
					this.SelectOutput(this.currentOutput - this.firstOutput);
					this.ApplyOutputs();
					PictureBox pictureBox = (PictureBox)sender;
					pictureBox.BackColor = Color.White;
					pictureBox.Visible = false;
					Cursor.Current = Cursors.Default;
				}
				catch (Exception)
				{
				}
			}
		}

		private void selectAllButton_Click(object sender, EventArgs e)
		{
			this.SelectAllOutputs();
		}

		private void clearAllButton_Click(object sender, EventArgs e)
		{
			this.ClearAllOutputs();
		}

		private void option_Changed(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// For each output from firstOutput to 8 that is visible and green, it calls
		/// colorTable.DTkBOPi7Rq9 with the row, the output and -1, sets the mapping to -1 and hides
		/// the box. It then sets mode 1 and both gain values to 511. Exceptions are swallowed, so a
		/// failure partway leaves earlier outputs cleared and the mode unchanged.
		/// </summary>
		public void ReloadColors()
		{
			try
			{
				for (int i = this.firstOutput; i < 9; i++)
				{
					if (this.outputBoxes[i].BackColor.G == 207 && this.outputBoxes[i].Visible)
					{
						this.colorTable.DTkBOPi7Rq9(this.currentOutput - this.firstOutput, i, -1);
						this.swatchPanel.displayOs[this.currentOutput - this.firstOutput].displayOutputs[i] = -1;
						this.outputBoxes[i].BackColor = Color.White;
						this.outputBoxes[i].Visible = false;
					}
				}
				this.modeComboBox.SelectedIndex = 1;
				this.allAdjustPanel.GainForceDominantESB = 511;
				this.outputAdjustPanel.GainForceDominantESB = 511;
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Modes 0 and 1 map every output from firstOutput to 8 onto itself; other modes map only
		/// visible boxes whose blue channel isn't 255. That rules out white (B 255) and keeps green
		/// (B 39). With firstOutput 3, outputs 0 to 2 are left as they were.
		/// </summary>
		private void applyButton_Click(object sender, EventArgs e)
		{
			try
			{
				bool mapsEveryOutput = this.modeComboBox.SelectedIndex == 0 || this.modeComboBox.SelectedIndex == 1;
				for (int i = this.firstOutput; i < 9; i++)
				{
					if (mapsEveryOutput)
					{
						this.swatchPanel.displayOs[this.currentOutput - this.firstOutput].displayOutputs[i] = i;
						// mapsEveryOutput was computed before the loop, so switching the combo box
						// to 0 here doesn't change the branch that later outputs take.
						this.modeComboBox.SelectedIndex = 0;
						this.allAdjustPanel.GainForceDominantESB = 1023;
						this.outputAdjustPanel.GainForceDominantESB = 1023;
					}
					else
					{
						if (this.outputBoxes[i].Visible && this.outputBoxes[i].BackColor.B != 255)
						{
							this.swatchPanel.displayOs[this.currentOutput - this.firstOutput].displayOutputs[i] = i;
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The designer's components are disposed only on an explicit dispose, not from the
		/// finalizer; Form then releases the rest.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
