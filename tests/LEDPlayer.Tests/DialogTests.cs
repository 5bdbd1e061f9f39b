using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComboPickerApp;
using DateRanges;
using InputDialog;
using LT13cD9St0EGyKr32rk;
using Xunit;

namespace LEDPlayer.Tests
{
	public class DialogTests
	{
		// Raises the control's Click event as a mouse click does.
		internal static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		internal static T Find<T>(Control parent, string name) where T : Control
		{
			// The search reaches nested controls. A name with no match throws at [0], and a
			// control of another type fails the cast.
			return (T)parent.Controls.Find(name, true)[0];
		}

		[Fact]
		public void ScheduleShowsTheManualChoicesAndTheTimeRange()
		{
			using (DateRangeForm form = new DateRangeForm())
			{
				form.Show();
				Panel manual = Find<FlowLayoutPanel>(form, "manualPanel");
				CheckBox allDay = Find<CheckBox>(form, "allDayCheckBox");
				Assert.False(manual.Visible);
				Click(Find<Button>(form, "manualButton"));
				Assert.True(manual.Visible);
				Click(allDay);
				Assert.True(allDay.Checked);
				Click(allDay);
				Assert.False(allDay.Checked);
				Click(Find<CheckBox>(form, "timeRangeCheckBox"));
				Assert.True(Find<DateTimePicker>(form, "startTimePicker").Visible);
				Assert.True(Find<DateTimePicker>(form, "endTimePicker").Visible);
				Click(Find<CheckBox>(form, "timeRangeCheckBox"));
				Assert.False(Find<DateTimePicker>(form, "endTimePicker").Visible);
				Click(Find<Button>(form, "autoButton"));
				Assert.False(manual.Visible);
			}
		}

		[Fact]
		public void NamePromptOpensWithTheInitialNameAndGivesItBackOnOk()
		{
			using (InputDialogForm prompt = new InputDialogForm("Stage A"))
			{
				prompt.Show();
				TextBox name = Find<TextBox>(prompt, "comboBoxImage");
				Assert.Equal("Stage A", name.Text);
				name.Text = "Stage B";
				Click(Find<Button>(prompt, "buttonYes"));
				Assert.Equal("Stage B", prompt.Value);
			}
			using (InputDialogForm prompt = new InputDialogForm("Stage A"))
			{
				prompt.Show();
				Click(Find<Button>(prompt, "buttonNo"));
				Assert.Null(prompt.Value);
			}
		}

		[Fact]
		public void PortPickerListsThePortsFromItsStart()
		{
			using (ComboPickerDialog picker = new ComboPickerDialog(3))
			{
				ComboBox ports = Find<ComboBox>(picker, "portComboBox");
				// A start of 3 makes the list begin at the fourth port, 485-4.
				Assert.Equal(new object[] { "485-4", "485-5", "485-6", "485-7", "485-8", "网口1" }, new System.Collections.ArrayList(ports.Items).ToArray());
				Assert.Equal("485-4", ports.SelectedItem);
				picker.Show();
				Click(Find<Button>(picker, "button1"));
				Assert.Equal(DialogResult.OK, picker.DialogResult);
			}
		}

		[Fact]
		public void GreyLevelsSelectTheStoredValuesAndTheDefaultForAMissingOrBadKey()
		{
			// A start and dispose sets up Settings before GrayValueFile is changed.
			AppBootstrap.Start().Dispose();
			string file = Path.GetTempFileName();
			// The green value does not parse and one of the four keys is absent; both give the
			// default 0.
			File.WriteAllText(file, "GreenGrayValue=abc\r\nRedGrayValue=12\r\nColdWhiteGrayValue=255\r\n");
			AppBootstrap.Settings["GrayValueFile"] = file;
			using (App.Selection.MainForm dialog = new App.Selection.MainForm())
			{
				dialog.Show();
				Assert.Equal(new object[] { 12, 0, 0, 255 }, new[] { "comboBox1", "comboBox2", "comboBox3", "comboBox4" }.Select(name => Find<ComboBox>(dialog, name).SelectedItem).ToArray());
				Click(Find<Button>(dialog, "button1"));
				Assert.Equal(DialogResult.OK, dialog.DialogResult);
			}
			// The file is deleted only when the asserts pass.
			File.Delete(file);
		}
	}
}
