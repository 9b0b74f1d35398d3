/*
 * Checks the input controls by reading their private fields through Ui.Field and comparing layout,
 * text and indicator states after each change. Header markers are matched to a row's bit columns.
 * Rows are checked for how they show a value, and the display for row naming, stacking, enabling
 * and rebuilding.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Agilent.TorvaRex.UiControls.Tests
{
	public class InputTests
	{
		[Fact]
		public void HeaderShowsCaptionsAndMarkersOverTheBitColumnsOfARow()
		{
			Header header = new Header();
			InputRowDisplay row = new InputRowDisplay();
			Assert.Equal(new[] { "Channel", "Bits", "Hex" }, new[] { header.ChannelLabelText, header.BitsLabelText, header.HexValueLabel });

			Panel markerPanel = Ui.Field<Panel>(header, "m_indicatorsPanel");
			Panel indicatorPanel = Ui.Field<Panel>(row, "m_inputIndicatorsPanel");
			InputIndicator[] indicators = Ui.Field<InputIndicator[]>(row, "m_inputIndicators");
			// Only the two end bits are checked. Each marker's horizontal centre must fall within
			// the span of the matching indicator.
			foreach (int bit in new[] { 7, 0 })
			{
				Label marker = Ui.Field<Label>(header, "m_bit" + bit + "Label");
				Assert.Equal(bit.ToString(), marker.Text);
				Assert.Equal(new Size(header.Height, header.Height), marker.Size);
				// Both positions are moved into their parents' coordinates by adding their panel's
				// Left, so the header and the row are treated as sharing one left edge.
				int markerCentre = markerPanel.Left + Ui.CentreX(marker);
				int indicatorLeft = indicatorPanel.Left + indicators[bit].Left;
				Assert.InRange(markerCentre, indicatorLeft, indicatorLeft + indicators[bit].Width);
			}
		}

		[Fact]
		public void InputIndicatorStartsLowAndShowsOnlyThePictureOfItsState()
		{
			InputIndicator indicator = new InputIndicator();
			PictureBox high = Ui.Field<PictureBox>(indicator, "m_highPictureBox");
			PictureBox low = Ui.Field<PictureBox>(indicator, "m_lowPictureBox");
			// A new indicator starts Low, with only the low picture visible.
			Assert.Equal(InputIndicator.State.Low, indicator.CurrentState);
			Assert.True(low.Visible && !high.Visible);

			indicator.CurrentState = InputIndicator.State.High;
			Assert.True(high.Visible && !low.Visible);
			Assert.NotNull(high.Image);
			indicator.CurrentState = InputIndicator.State.Low;
			Assert.True(low.Visible && !high.Visible);
			Assert.NotNull(low.Image);
		}

		[Fact]
		public void InputRowShowsTheValueInIndicatorsAndTwoHexDigits()
		{
			InputRowDisplay row = new InputRowDisplay();
			InputIndicator[] indicators = Ui.Field<InputIndicator[]>(row, "m_inputIndicators");
			Label valueLabel = Ui.Field<Label>(row, "m_inputValueLabel");

			// 0xA5 is 1010 0101 in binary, so bits 0, 2, 5 and 7 must read High and the rest Low,
			// taking bit n as (value >> n) & 1.
			row.InputValue = 0xA5;
			Assert.Equal("A5", valueLabel.Text);
			for (int bit = 0; bit < 8; bit++)
				Assert.Equal((0xA5 >> bit & 1) == 1 ? InputIndicator.State.High : InputIndicator.State.Low, indicators[bit].CurrentState);

			// A value under 0x10 must still show two digits, with a leading zero.
			row.InputValue = 0x0A;
			Assert.Equal("0A", valueLabel.Text);
			Assert.Equal(0x0A, row.InputValue);
		}

		[Fact]
		public void InputRowLaysBit7ToBit0LeftToRightAndFollowsAResize()
		{
			InputRowDisplay row = new InputRowDisplay();
			Panel panel = Ui.Field<Panel>(row, "m_inputIndicatorsPanel");
			InputIndicator[] indicators = Ui.Field<InputIndicator[]>(row, "m_inputIndicators");

			foreach (int width in new[] { 500, 660 })
			{
				row.Width = width;
				int columnWidth = panel.Width / 8;
				for (int bit = 0; bit < 8; bit++)
				{
					// Bit 7 takes the leftmost column, so the centre of bit b lies half a column
					// past (7 - b) columns. For example, a 400-wide panel gives 50-wide columns,
					// and bit 0's centre must then fall within 374 to 376. The slack of one
					// absorbs integer division.
					Assert.InRange(Ui.CentreX(indicators[bit]) - (7 - bit) * columnWidth, columnWidth / 2 - 1, columnWidth / 2 + 1);
					// At both widths, each indicator's Top must be 6 plus half the panel height
					// the indicator leaves over.
					Assert.Equal(6 + (panel.Height - indicators[bit].Height) / 2, indicators[bit].Top);
				}
			}
			Assert.True(panel.Width > 300);
		}

		[Fact]
		public void InputDisplayStacksNamedRowsAndRebuildsThem()
		{
			InputDisplay display = new InputDisplay();
			Assert.Equal(new[] { "1", "2", "3", "4" }, Ui.Rows<InputRowDisplay>(display).ConvertAll(row => row.ChannelName));
			// Row i must sit at x 0 and y (Height + padding) × i. With rows 32 high, that gives 0,
			// 42, 84 and 126.
			AssertStacked(display, 10);

			display[2] = 0x3C;
			Assert.Equal(0x3C, display[2]);
			Assert.Equal(0x3C, Ui.Rows<InputRowDisplay>(display)[2].InputValue);

			display.Padding = 0;
			AssertStacked(display, 0);

			display.InputDisplayRowEnabled = false;
			Assert.True(Ui.Rows<InputRowDisplay>(display).TrueForAll(row => !row.Enabled));
			Assert.False(display.InputDisplayRowEnabled);

			List<InputRowDisplay> oldRows = Ui.Rows<InputRowDisplay>(display);
			// Changing the count disposes every old row and builds new rows, named from 1 again,
			// that keep the current padding.
			display.InputCount = 2;
			Assert.True(oldRows.TrueForAll(row => row.IsDisposed));
			Assert.Equal(new[] { "1", "2" }, Ui.Rows<InputRowDisplay>(display).ConvertAll(row => row.ChannelName));
			AssertStacked(display, 0);
			display.InputDisplayRowEnabled = true;
			Assert.True(display.InputDisplayRowEnabled);

			// With no rows, the enabled flag reads false even though true was set just before.
			display.InputCount = 0;
			Assert.Empty(Ui.Rows<InputRowDisplay>(display));
			Assert.False(display.InputDisplayRowEnabled);
		}

		[Fact]
		public void InputLegendShowsHighAndLowAndResizesBothSides()
		{
			InputLegend legend = new InputLegend();
			Assert.Equal(new[] { "Bit State Indicator", "High", "Low" }, new[] { legend.BitStateIndicatorGroupBoxText, legend.HighLabelText, legend.LowLabelText });
			Assert.NotNull(Ui.Field<PictureBox>(legend, "m_highPictureBox").Image);
			Assert.NotNull(Ui.Field<PictureBox>(legend, "m_lowPictureBox").Image);
			// The High label must end at or before the low picture's panel, so the two sides don't
			// overlap.
			Assert.True(Ui.Field<Label>(legend, "m_highLabel").Right <= Ui.Field<Panel>(legend, "m_lowPictureBoxPanel").Left);

			legend.LabelWidth = 40;
			legend.PictureBoxPanelDockPadding = 2;
			Assert.Equal(40, Ui.Field<Label>(legend, "m_lowLabel").Width);
			Assert.Equal(40, Ui.Field<Label>(legend, "m_highLabel").Width);
			Assert.Equal(2, Ui.Field<Panel>(legend, "m_lowPictureBoxPanel").DockPadding.All);
			Assert.Equal(2, Ui.Field<Panel>(legend, "m_highPictureBoxPanel").DockPadding.All);
		}

		static void AssertStacked(InputDisplay display, int padding)
		{
			List<InputRowDisplay> rows = Ui.Rows<InputRowDisplay>(display);
			for (int i = 0; i < rows.Count; i++)
				Assert.Equal(new Point(0, (rows[i].Height + padding) * i), rows[i].Location);
		}
	}
}
