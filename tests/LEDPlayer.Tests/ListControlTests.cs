using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using LT13cD9St0EGyKr32rk;
using Xunit;

namespace LEDPlayer.Tests
{
	public class ListControlTests
	{
		// Calls a control's protected On... method, as the window system does for a mouse or key action.
		internal static void Raise(Control control, string method, EventArgs e)
		{
			// The lookup uses the runtime type of e, so the argument type must match the On...
			// method's parameter exactly.
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
		}

		static MouseEventArgs Mouse(MouseButtons button, int x, int y)
		{
			// One click and a wheel delta of 0.
			return new MouseEventArgs(button, 1, x, y, 0);
		}

		/// <summary>
		/// Down, click, up: the order in which the window system raises them.
		/// </summary>
		static void Click(Control control, MouseButtons button, int x, int y)
		{
			Raise(control, "OnMouseDown", Mouse(button, x, y));
			Raise(control, "OnMouseClick", Mouse(button, x, y));
			Raise(control, "OnMouseUp", Mouse(button, x, y));
		}

		[Fact]
		public void ListBoxSelectsByClickAndShiftClickSelectsARange()
		{
			using (App.Lists.ItemListControl list = new App.Lists.ItemListControl())
			{
				List<string> seen = new List<string>();
				list.ContentChanged += (s, e) => seen.Add("content");
				list.SelectionChanged += (s, e) => seen.Add("selection");
				list.ItemMouseClick += (s, e) => seen.Add("click " + e.Index + " " + e.GetButton());
				list.RangeSelected += (s, e) => seen.Add("range " + e.GetStartIndex() + "-" + e.GetEndIndex());
				list.Size = new Size(300, 220);
				for (int i = 0; i < 5; i++)
					list.AddItem("row " + i, new Bitmap(20, 20));
				// Five adds and one remove give the six "content" events; the four rows left are 4
				// * 22 = 88 high.
				list.RemoveItem(4);
				// Rows are 22 high: y 30 is row 1, y 80 row 3.
				Click(list, MouseButtons.Left, 20, 30);
				// The key code together with the Shift modifier flag, as a real Shift press
				// carries both.
				Raise(list, "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
				Click(list, MouseButtons.Left, 20, 80);
				Raise(list, "OnKeyUp", new KeyEventArgs(Keys.ShiftKey));
				// A click below the last row selects nothing.
				Click(list, MouseButtons.Left, 20, 100);
				Assert.Equal(new[] { "content", "content", "content", "content", "content", "content", "selection", "click 1 Left", "range 1-3", "selection", "click 3 Left" }, seen);
				Assert.Equal(new[] { false, true, true, true }, list.GetItems().ConvertAll(item => item.GetIsSelected()));
				Assert.Equal(new[] { 1, 2, 3 }, list.GetSelectedIndices());
				Assert.Equal(88, list.GetTotalHeight());
				// Once idle after the adds, the selected rows are drawn selected, not pressed.
				Application.RaiseIdle(EventArgs.Empty);
				using (Bitmap drawn = new Bitmap(300, 220))
				{
					list.DrawToBitmap(drawn, new Rectangle(0, 0, 300, 220));
					// y 33 falls in row 1 (22 to 43), which is selected.
					Assert.Equal(Color.FromArgb(233, 237, 242).ToArgb(), drawn.GetPixel(200, 33).ToArgb());
				}

				// Without Shift a click selects only its own row; with AllowMultiSelect off Shift adds nothing.
				list.AllowMultiSelect = false;
				Raise(list, "OnKeyDown", new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
				// y 10 is row 0; with multi-select off, the earlier range is cleared.
				Click(list, MouseButtons.Left, 20, 10);
				Assert.Equal(new[] { true, false, false, false }, list.GetItems().ConvertAll(item => item.GetIsSelected()));

				// With more than 50 rows the scroll range reaches the range's end.
				for (int i = 0; i < 60; i++)
					list.AddItem("more " + i);
				// 4 rows plus 60 gives 64 rows, so 63 is the last index.
				list.SetScrollRange(0, 63);
				Assert.Equal(63, ((ScrollBar)list.Controls.Find("vScrollBar1", false)[0]).Maximum);
				list.Dispose();
			}
		}

		[Fact]
		public void RegionListTakesItsCountFromTheSettingsAndAClickSelectsARegion()
		{
			// Settings are process-wide; the app is started only when no earlier test has loaded
			// them.
			if (Program.SettingsString == null)
				AppBootstrap.Start().Dispose();
			using (Controls.ItemList.ItemListControl regions = new Controls.ItemList.ItemListControl())
			{
				// Settings digit 2 gives (64 - 16) * 4 / 9 = 21 visible rows.
				Assert.Equal(21, regions.GetVisibleCount());
				int changes = 0;
				regions.SelectionChanged += (s, e) => changes++;
				// The default region answers a click on a new control.
				Control panel = regions.Controls.Find("itemPanel", true)[0];
				Raise(panel, "OnMouseDown", Mouse(MouseButtons.Left, 10, 10));
				Assert.Equal(1, changes);
				changes = 0;
				// The second region spans x 300 to 580, and the first is narrowed to 0 to 290,
				// leaving a gap at 290 to 300.
				regions.AddItem(300, 0, 280, 70, "second");
				regions.SetItemBounds(0, 0, 0, 290, 70);
				Raise(panel, "OnMouseDown", Mouse(MouseButtons.Left, 310, 10));
				// x 295 lies in the gap, so it changes nothing; only the click at 310 counted.
				Raise(panel, "OnMouseDown", Mouse(MouseButtons.Left, 295, 10));
				Assert.Equal(1, changes);
				// Going back to the first region is a second change.
				Raise(panel, "OnMouseDown", Mouse(MouseButtons.Left, 10, 10));
				Assert.Equal(2, changes);
				regions.RemoveItemAt(1);
				Assert.Equal(1, regions.Count);
			}
		}

		[Fact]
		public void CellGridNumbersItsCellsAndAClickChecksTheCellUnderTheCursor()
		{
			using (Form form = new Form())
			{
				ItemList.SelectableListControl grid = new ItemList.SelectableListControl();
				Assert.Equal(255, grid.BackColor.A);
				form.Controls.Add(grid);
				// The form is shown so that PointToScreen and the cursor position refer to the
				// real screen.
				form.Show();
				grid.SetVisibleCount(8);
				// Cells are numbered from 1 although indices start at 0.
				Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8" }, Array.ConvertAll(grid.GetItems(), item => item.Text));
				int changes = 0;
				int[] checkedWhenNotified = null;
				grid.SelectionChanged += (s, e) => { changes++; checkedWhenNotified = grid.GetCheckedIndices(); };
				Rectangle third = grid.GetItems()[2].ReadBounds();
				// OnClick carries no position; the cell is found from the cursor, so the cursor is
				// put at the centre of the third cell.
				Cursor.Position = grid.PointToScreen(new Point(third.X + third.Width / 2, third.Y + third.Height / 2));
				Raise(grid, "OnClick", EventArgs.Empty);
				Assert.Equal(new[] { 2 }, grid.GetCheckedIndices());
				// The checked state is already updated when SelectionChanged is raised.
				Assert.Equal(new[] { 2 }, checkedWhenNotified);
				Assert.True(grid.GetItems()[2].Checked);
				Assert.Equal(1, changes);
			}
		}

		[Fact]
		public void PageEntryTogglesOnClickAndRenamesOnDoubleClick()
		{
			using (PageControls.PageItemControl page = new PageControls.PageItemControl())
			{
				page.Text = "Page 1";
				List<string> seen = new List<string>();
				page.ValueChanged += (s, e) => seen.Add("value " + page.Checked + " " + page.Text);
				page.MouseClicked += (s, e) => seen.Add("click " + e.Button);
				Click(page, MouseButtons.Left, 50, 10);
				Raise(page, "OnMouseDoubleClick", Mouse(MouseButtons.Left, 50, 10));
				TextBox rename = (TextBox)page.Controls.Find("textBox_Text", true)[0];
				Assert.Equal("Page 1", rename.Text);
				rename.Text = "Intro";
				Raise(rename, "OnKeyDown", new KeyEventArgs(Keys.Enter));
				// The click toggles the value before MouseClicked is raised; Enter in the rename
				// box commits the new text as a second value change.
				Assert.Equal(new[] { "value True Page 1", "click Left", "value True Intro" }, seen);
			}
		}

		[Fact]
		public void ImageCheckBoxRaisesTheClickOfTheButtonReleased()
		{
			using (ImageCheckBoxLib.ImageCheckBox box = new ImageCheckBoxLib.ImageCheckBox())
			{
				List<string> seen = new List<string>();
				box.LeftClick += (s, e) => seen.Add("left");
				box.RightClick += (s, e) => seen.Add("right");
				box.MiddleClick += (s, e) => seen.Add("middle");
				box.ValueChanged += (s, e) => seen.Add("value " + box.Checked);
				Raise(box.preview, "OnMouseMove", Mouse(MouseButtons.None, 5, 5));
				Click(box.preview, MouseButtons.Right, 5, 5);
				Click(box.preview, MouseButtons.Left, 5, 5);
				Click(box.preview, MouseButtons.Middle, 5, 5);
				box.Checked = true;
				// Each button raises only its own click event; Checked changes only through the
				// assignment above.
				Assert.Equal(new[] { "right", "left", "middle", "value True" }, seen);
			}
		}
	}
}
