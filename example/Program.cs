using System;
using System.Drawing;
using System.Windows.Forms;
using Agilent.TorvaRex.UiControls;

/// <summary>
/// The library's example host: a Header over an InputDisplay with an InputLegend, and a Header
/// over an OutputDisplay with an OutputLegend. Every output change is copied onto the input row
/// of the same index, as if the outputs were wired back to the inputs.
/// </summary>
static class Program
{
	[STAThread]
	static void Main()
	{
		Form form = new Form();
		form.Text = "UiControls example";
		form.ClientSize = new Size(710, 420);

		InputDisplay inputDisplay = new InputDisplay();
		OutputDisplay outputDisplay = new OutputDisplay();
		AddDisplay(form, 10, inputDisplay, new InputLegend());
		AddDisplay(form, 215, outputDisplay, new OutputLegend());

		outputDisplay.StateChanged += delegate
		{
			string[] values = new string[outputDisplay.OutputCount];
			for (int row = 0; row < outputDisplay.OutputCount; row++)
			{
				inputDisplay[row] = outputDisplay[row];
				values[row] = outputDisplay[row].ToString("X2");
			}
			Console.WriteLine("outputs: " + string.Join(" ", values));
		};

		Application.Run(form);
	}

	/// <summary>
	/// Places a Header over the display, sized so its default four rows show, and the legend
	/// to its right.
	/// </summary>
	static void AddDisplay(Form form, int top, Control display, Control legend)
	{
		Header header = new Header();
		header.Location = new Point(10, top);
		display.Location = new Point(10, top + header.Height + 5);
		display.Size = new Size(500, 4 * 32 + 3 * 10);
		legend.Location = new Point(520, display.Top);
		form.Controls.Add(header);
		form.Controls.Add(display);
		form.Controls.Add(legend);
	}
}
