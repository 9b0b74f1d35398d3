using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// WinForms under Mono is not safe to drive from several threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Agilent.TorvaRex.UiControls.Tests
{
	/// <summary>
	/// Reaches the controls' private parts the way a user does: a click is the picture box's own
	/// Click, leaving a text box is its Leave.
	/// </summary>
	static class Ui
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		public static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, Private).GetValue(owner);
		}

		public static void Click(Control control)
		{
			typeof(Control).GetMethod("OnClick", Private).Invoke(control, new object[] { EventArgs.Empty });
		}

		public static void Leave(Control control)
		{
			typeof(Control).GetMethod("OnLeave", Private).Invoke(control, new object[] { EventArgs.Empty });
		}

		/// <summary>Clicks whichever of the indicator's two pictures is showing.</summary>
		public static void Click(OutputIndicator indicator)
		{
			PictureBox on = Field<PictureBox>(indicator, "m_onPictureBox");
			Click(on.Visible ? on : Field<PictureBox>(indicator, "m_offPictureBox"));
		}

		/// <summary>The rows a display holds, in the order it added them.</summary>
		public static List<T> Rows<T>(Control display) where T : Control
		{
			List<T> rows = new List<T>();
			foreach (Control row in display.Controls)
				rows.Add((T)row);
			return rows;
		}

		public static int CentreX(Control control)
		{
			return control.Left + control.Width / 2;
		}
	}
}
