/*
 * Declares the fields of a Windows Forms window: a video player, four System.Timers timers, a
 * screen grabber, drawing state, a list of tiles with column and row counts, and many
 * designer-created controls. It also nests two helpers. OwnerState reads a byte-sized number from
 * a button caption and sends it out through DeviceEvents.SendEvent. Tile keeps a content rectangle
 * plus label, hit and screen rectangles, all fixed at construction except the content rectangle,
 * which its position and size setters rewrite.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AxControlsLib;
using ImageControls;
using MediaPlayback;

namespace TileLayout
{
	public class MainForm : Form
	{
		private static object syncRoot = new object();

		private VideoPlayer videoPlayer;

		private string textValue1;

		private string textValue2;

		private string textValue3;

		private string textValue4;

		private float scale;

		private Rectangle captureArea;

		private Point captureOrigin;

		private float scaleFactor;

		private bool isDragging;

		private Region displayRegion;

		private Point lastMousePosition;

		private SolidBrush fillBrush;

		private Pen borderPen;

		private MouseButtons pressedButtons;

		private Keys pressedKeys;

		private bool stateFlag1;

		private bool stateFlag2;

		private bool stateFlag3;

		private bool stateFlag4;

		private float zoom;

		private Point dragStart;

		private System.Timers.Timer refreshTimer;

		private System.Timers.Timer captureTimer;

		private System.Timers.Timer animationTimer;

		private System.Timers.Timer statusTimer;

		private ScreenGrabber screenGrabber;

		private Rectangle bounds1;

		private Rectangle bounds2;

		private Rectangle bounds3;

		private Rectangle bounds4;

		/// <summary>
		/// Each entry is a nested Tile, so every tile carries its own content, label, hit and
		/// screen rectangles.
		/// </summary>
		private List<MainForm.Tile> tiles;

		private int columnCount;

		private int rowCount;

		private AnimationPlayer animationPlayer;

		private IContainer components;

		private TextBox textBox1;

		private Label label1;

		private Panel panel1;

		private GroupBox groupBox1;

		private Label label2;

		private Label label3;

		private Label label4;

		private TextBox textBox2;

		private ImageButton valueButton;

		private ImageButton imageButton2;

		private Panel panel2;

		private ImageButton imageButton3;

		private ImageButton imageButton4;

		private GroupBox groupBox2;

		private Label label5;

		private Label label6;

		private GroupBox groupBox3;

		private FlowLayoutPanel flowLayoutPanel1;

		private StatusStrip statusStrip1;

		private GroupBox groupBox4;

		private FlowLayoutPanel flowLayoutPanel2;

		private Label label7;

		private TextBox textBox3;

		private Label label8;

		private TextBox textBox4;

		private Label label9;

		private TextBox textBox5;

		private Label label10;

		private ToolTip toolTip1;

		private TrackBar trackBar1;

		private GroupBox groupBox5;

		private ToolStripStatusLabel toolStripStatusLabel1;

		private GroupBox groupBox6;

		private Label label11;

		private Label label12;

		private Label label13;

		private Label label14;

		private Button button1;

		/// <summary>
		/// Unlike the four System.Timers.Timer fields, this Windows Forms timer raises Tick on the
		/// UI thread. The others raise Elapsed on thread-pool threads unless a SynchronizingObject
		/// is assigned.
		/// </summary>
		private System.Windows.Forms.Timer uiTimer;

		private CheckBox checkBox1;

		private FlowLayoutPanel flowLayoutPanel3;

		private Panel panel3;

		private Panel panel4;

		private Panel panel5;

		private Panel panel6;

		private Panel panel7;

		private CanvasDrawer canvasDrawer;

		private Button button2;

		private Button button3;

		private ImageButton imageButton5;

		private Label label15;

		private FloatTextBox floatTextBox1;

		private FloatTextBox floatTextBox2;

		private IntTextBox intTextBox1;

		private IntTextBox intTextBox2;

		private IntTextBox intTextBox3;

		private IntTextBox intTextBox4;

		private IntTextBox intTextBox5;

		private IntTextBox intTextBox6;

		/// <summary>
		/// Holds a back-reference to the form so Execute can read the form's private valueButton.
		/// </summary>
		private sealed class OwnerState
		{
			public int value;

			public MainForm Owner;

			internal void Execute()
			{
				// byte.Parse throws a FormatException for non-numeric text and an
				// OverflowException outside 0 to 255. Execute catches neither, so a bad caption
				// stops it before any event is sent. The parsed byte is widened to int and kept in
				// value.
				value = byte.Parse(Owner.valueButton.Text);
				// The first argument is text converted from a fixed byte array and the last from
				// an empty one. The parsed value goes in as a uint, and both double arguments are
				// 0.0.
				DeviceEvents.SendEvent(CommandBytes.ToText(new byte[]
				{
					0,
					4,
					9,
					2
				}), 2, (uint)value, default(double), default(double), CommandBytes.ToText(new byte[0]));
			}
		}

		private class Tile
		{
			public Tile(int x, int y, int width, int height)
			{
				// This sets contentBounds from all four constructor arguments. The rectangles set
				// below are derived separately and start at 0,0.
				MoveTo(new Rectangle(x, y, width, height));
				rowSpan = 1;
				columnSpan = 1;
				SetLabelBounds(new Rectangle(0, 0, width, height));
				SetScreenBounds(new Rectangle(0, 0, x, y));
				// This reads labelBounds, so it must follow SetLabelBounds. For a 100 by 50 tile,
				// labelBounds is (0,0,100,50) and hitBounds is (0,0,99,49).
				SetHitBounds(new Rectangle(labelBounds.X, labelBounds.Y, labelBounds.Width - 1, labelBounds.Height - 1));
			}

			private Rectangle contentBounds;

			private int row;

			private int rowSpan;

			private int column;

			private int columnSpan;

			private Rectangle screenBounds;

			private Rectangle labelBounds;

			private Rectangle hitBounds;

			public int Left
			{
				get
				{
					return contentBounds.Left;
				}
				set
				{
					// Rectangle is a struct, so the copy is edited and written back through
					// MoveTo. Label and hit bounds keep their constructor values.
					Rectangle bounds = contentBounds;
					bounds.X = value;
					MoveTo(bounds);
				}
			}

			public int Top
			{
				get
				{
					return contentBounds.Top;
				}
				set
				{
					Rectangle bounds = contentBounds;
					bounds.Y = value;
					MoveTo(bounds);
				}
			}

			public int Width
			{
				get
				{
					return contentBounds.Width;
				}
				set
				{
					Rectangle bounds = contentBounds;
					bounds.Width = value;
					MoveTo(bounds);
				}
			}

			public int Height
			{
				get
				{
					return contentBounds.Height;
				}
				set
				{
					Rectangle bounds = contentBounds;
					bounds.Height = value;
					MoveTo(bounds);
				}
			}

			public Rectangle GetContentBounds()
			{
				return contentBounds;
			}

			public Rectangle GetScreenBounds()
			{
				return screenBounds;
			}

			private void SetScreenBounds(Rectangle bounds)
			{
				screenBounds = bounds;
			}

			public Region DisplayRegion
			{
				get;
				private set;
			}

			public Rectangle GetLabelBounds()
			{
				return labelBounds;
			}

			private void SetLabelBounds(Rectangle bounds)
			{
				labelBounds = bounds;
			}

			public Rectangle GetHitBounds()
			{
				return hitBounds;
			}

			private void SetHitBounds(Rectangle bounds)
			{
				hitBounds = bounds;
			}

			/// <summary>
			/// This replaces only contentBounds. The derived rectangles and the row and column
			/// spans are left unchanged.
			/// </summary>
			public void MoveTo(Rectangle bounds)
			{
				contentBounds = bounds;
			}
		}
	}
}
