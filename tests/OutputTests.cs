/*
 * Checks the output controls, driving them as a user would through Ui.Click, Ui.Leave and the
 * row's text box. A counter on StateChanged separates user actions, which raise the event, from
 * property sets made in code, which must not. The tests cover single indicators, a row's bits, its
 * select-all indicator and its hex box, the display's relaying and rebuilding of rows, and the
 * legend.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Agilent.TorvaRex.UiControls.Tests
{
	public class OutputTests
	{
		[Fact]
		public void OutputIndicatorFlipsOnAUserClickOnly()
		{
			OutputIndicator indicator = new OutputIndicator();
			PictureBox on = Ui.Field<PictureBox>(indicator, "m_onPictureBox");
			PictureBox off = Ui.Field<PictureBox>(indicator, "m_offPictureBox");
			int raised = 0;
			// Counts StateChanged raises, so each assert can tell whether the last action fired
			// the event.
			indicator.StateChanged += delegate { raised++; };

			// Ui.Click clicks the visible picture, so clicking the off picture must turn the
			// indicator On.
			Ui.Click(off);
			Assert.Equal(OutputIndicator.State.On, indicator.CurrentState);
			Assert.True(on.Visible && !off.Visible);
			Assert.Equal(1, raised);
			Ui.Click(on);
			Assert.Equal(OutputIndicator.State.Off, indicator.CurrentState);
			Assert.True(off.Visible && !on.Visible);
			Assert.Equal(2, raised);

			// Setting the state from code swaps the pictures but raises no event.
			indicator.CurrentState = OutputIndicator.State.On;
			Assert.True(on.Visible && !off.Visible);
			Assert.Equal(2, raised);
		}

		[Fact]
		public void OutputRowClicksSetBitsAndSelectAllFillsOrEmpties()
		{
			OutputRowDisplay row = new OutputRowDisplay();
			OutputIndicator[] indicators = Ui.Field<OutputIndicator[]>(row, "m_outputIndicators");
			OutputIndicator selectAll = Ui.Field<OutputIndicator>(row, "m_selectAllOutputIndicator");
			TextBox box = Ui.Field<TextBox>(row, "m_outputValueTextBox");
			int raised = 0;
			row.StateChanged += delegate { raised++; };
			// A new row starts at FF, with every bit and the select-all indicator On.
			Assert.Equal("FF", box.Text);
			Assert.True(Array.TrueForAll(indicators, indicator => indicator.CurrentState == OutputIndicator.State.On));
			Assert.Equal(OutputIndicator.State.On, selectAll.CurrentState);

			// Clearing bit 3 gives 0xFF with 0x08 removed, which is 0xF7. Since not all bits are
			// set any more, select-all must drop to Off.
			Ui.Click(indicators[3]);
			Assert.Equal(0xF7, row.OutputValue);
			Assert.Equal("F7", box.Text);
			Assert.Equal(OutputIndicator.State.Off, selectAll.CurrentState);
			Assert.Equal(1, raised);

			// From Off, select-all fills the row to FF. A second click empties it to 00. Each
			// click raises one event, bringing the count to 3.
			Ui.Click(selectAll);
			Assert.Equal(0xFF, row.OutputValue);
			Ui.Click(selectAll);
			Assert.Equal(0x00, row.OutputValue);
			Assert.Equal("00", box.Text);
			Assert.True(Array.TrueForAll(indicators, indicator => indicator.CurrentState == OutputIndicator.State.Off));
			Assert.Equal(3, raised);

			// 0x0A is 0000 1010 in binary, so bit 1 is On. A set from code raises nothing.
			row.OutputValue = 0x0A;
			Assert.Equal("0A", box.Text);
			Assert.Equal(OutputIndicator.State.On, indicators[1].CurrentState);
			Assert.Equal(3, raised);
		}

		[Fact]
		public void OutputRowTakesTypedHexAndPutsBackWhatItCannotRead()
		{
			OutputRowDisplay row = new OutputRowDisplay();
			OutputIndicator[] indicators = Ui.Field<OutputIndicator[]>(row, "m_outputIndicators");
			TextBox box = Ui.Field<TextBox>(row, "m_outputValueTextBox");
			int raised = 0;
			row.StateChanged += delegate { raised++; };

			// Lower-case hex is accepted: 0x3C is 0011 1100 in binary, which turns bits 2 to 5 On.
			box.Text = "3c";
			Assert.Equal(0x3C, row.OutputValue);
			for (int bit = 0; bit < 8; bit++)
				Assert.Equal(bit >= 2 && bit <= 5 ? OutputIndicator.State.On : OutputIndicator.State.Off, indicators[bit].CurrentState);
			Assert.Equal(1, raised);

			// Unreadable text and a third digit are both replaced by the last accepted text, with
			// the value and the event count left alone.
			box.Text = "zz";
			Assert.Equal("3C", box.Text);
			box.Text = "3C1";
			Assert.Equal("3C", box.Text);
			Assert.Equal(0x3C, row.OutputValue);
			Assert.Equal(1, raised);

			// Empty text reads as 0 and raises the event, but the box stays empty until Leave
			// writes 00 into it.
			box.Text = "";
			Assert.Equal(0, row.OutputValue);
			Assert.Equal(2, raised);
			Assert.Equal("", box.Text);
			Ui.Leave(box);
			Assert.Equal("00", box.Text);
		}

		[Fact]
		public void OutputRowLaysBit7ToBit0LeftToRightAndCentresSelectAll()
		{
			OutputRowDisplay row = new OutputRowDisplay();
			Panel spacer = Ui.Field<Panel>(row, "m_spacerPanel");
			Panel panel = Ui.Field<Panel>(row, "m_outputIndicatorsPanel");
			OutputIndicator[] indicators = Ui.Field<OutputIndicator[]>(row, "m_outputIndicators");
			OutputIndicator selectAll = Ui.Field<OutputIndicator>(row, "m_selectAllOutputIndicator");

			row.Width = 660;
			int columnWidth = panel.Width / 8;
			Assert.True(panel.Width > 300);
			for (int bit = 0; bit < 8; bit++)
				Assert.InRange(Ui.CentreX(indicators[bit]) - (7 - bit) * columnWidth, columnWidth / 2 - 1, columnWidth / 2 + 1);
			// The select-all indicator must be centred both ways in the spacer panel.
			Assert.Equal(new Point((spacer.Width - selectAll.Width) / 2, (spacer.Height - selectAll.Height) / 2), selectAll.Location);
		}

		[Fact]
		public void OutputDisplayRelaysRowChangesAndRebuildsRows()
		{
			OutputDisplay display = new OutputDisplay();
			Assert.Equal(new[] { "1", "2", "3", "4" }, Ui.Rows<OutputRowDisplay>(display).ConvertAll(row => row.ChannelName));
			object sender = null;
			int raised = 0;
			display.StateChanged += (source, e) => { sender = source; raised++; };

			Ui.Field<TextBox>(Ui.Rows<OutputRowDisplay>(display)[1], "m_outputValueTextBox").Text = "01";
			// The display raises its own event with itself as sender, not the row.
			Assert.Same(display, sender);
			Assert.Equal(1, raised);
			Assert.Equal(0x01, display[1]);
			// Setting through the indexer raises no event.
			display[3] = 0x42;
			Assert.Equal(0x42, Ui.Rows<OutputRowDisplay>(display)[3].OutputValue);
			Assert.Equal(1, raised);

			display.OutputDisplayRowEnabled = false;
			Assert.True(Ui.Rows<OutputRowDisplay>(display).TrueForAll(row => !row.Enabled));
			Assert.False(display.OutputDisplayRowEnabled);

			List<OutputRowDisplay> oldRows = Ui.Rows<OutputRowDisplay>(display);
			display.OutputCount = 2;
			Assert.True(oldRows.TrueForAll(row => row.IsDisposed));
			Assert.Equal(new[] { "1", "2" }, Ui.Rows<OutputRowDisplay>(display).ConvertAll(row => row.ChannelName));
			// Rebuilt rows start again at FF rather than keeping the old values; row 1 held 0x01
			// before.
			Assert.Equal(0xFF, display[1]);
			display.OutputCount = 0;
			Assert.False(display.OutputDisplayRowEnabled);
		}

		[Fact]
		public void OutputLegendShowsOnAndOffAndResizesBothLabels()
		{
			OutputLegend legend = new OutputLegend();
			Assert.Equal(new[] { "Bit State Indicator", "On", "Off" }, new[] { legend.BitStateIndicatorGroupBoxText, legend.OnLabelText, legend.OffLabelText });
			Assert.NotNull(Ui.Field<PictureBox>(legend, "m_onPictureBox").Image);
			Assert.NotNull(Ui.Field<PictureBox>(legend, "m_offPictureBox").Image);

			// LabelWidth sets both labels.
			legend.LabelWidth = 40;
			Assert.Equal(40, Ui.Field<Label>(legend, "m_onLabel").Width);
			Assert.Equal(40, Ui.Field<Label>(legend, "m_offLabel").Width);
		}
	}
}
