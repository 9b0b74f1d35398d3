using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TorvaRex.UiControls
{
	/// <summary>
	/// A composite User Control C# object that contains OutputRowDisplays.
	/// The default number of OutputRowDisplay is 4.
	/// </summary>
	public class OutputDisplay : System.Windows.Forms.UserControl 
	{
		#region Event

		/// <summary>
		/// This event is fired when the byte value of an Output Row Display has been changed.
		/// </summary>
		private System.EventHandler m_changed = null;

		/// <summary>
		/// This event is fired when the byte value of an Output Row Display has been changed.
		/// </summary>
		[Category("Property Changed")]
		[Description("Event fired when state is changed")]
		public event System.EventHandler StateChanged
		{
			// Subscribers are kept in a private delegate so the control can raise the event itself
			// when any row changes.
			add {m_changed += value;}
			remove {m_changed -= value;}
		}

		#endregion

		/// <summary>
		/// This is an array list of OutputRowDisplays.  The rows are initialized in the InitializeOutputRowDisplays method.
		/// </summary>
		private ArrayList m_outputRowDisplays = null;

		/// <summary>
		/// The number of rows that will be displayed horizontally on the panel.
		/// </summary>
		private int m_outputRowDisplayCount = 4;

		/// <summary>
		/// The spacing in between the rows.
		/// </summary>
		private int m_outputRowDisplayPadding = 10;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region User Control Constructor

		/// <summary>
		/// Default constructor for the OutputDisplay User Control.  It calls InitializeComonents, which
		/// is needed for the Visual Studio C# .Net Framework, then InitializeOutputRowDisplays, then 
		/// PositionOutputRowDisplays.
		/// </summary>
		public OutputDisplay()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// This method instantiates the OutputRowDisplays objects.
			InitializeOutputRowDisplays();
			
			// This method positions the OutputRowDisplays objects after they have been instantiated.
			// The positions are based off of the preset rows and padding values.
			PositionOutputRowDisplays();			
		}

		#endregion

		#region Clean Up

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScroll = true;
			// 
			// OutputDisplay
			// 
			this.Name = "OutputDisplay";
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the pixel padding in between output row displays.  
		/// This padding lies on the vertical axis.
		/// </summary>
		public int Padding
		{
			get{ return m_outputRowDisplayPadding; }
			set
			{
				// The padding is the vertical gap between rows. It is applied right away by
				// repositioning.
				m_outputRowDisplayPadding = value;

				// Reposition the output row displays based on the new padding.
				PositionOutputRowDisplays();
			}
		}

		/// <summary>
		/// Gets or sets the number of output rows will be displayed on the output display.
		/// </summary>
		public int OutputCount
		{
			// A new count rebuilds every row. Values already set on the old rows are lost, and
			// each new row starts from its own default.
			get{ return m_outputRowDisplayCount; }
			// The old rows must be cleared before the count changes, because
			// ClearOutputRowDisplays loops up to m_outputRowDisplayCount.
			set
			{
				// Clear the old ones
				ClearOutputRowDisplays();

				// Set the new number of rows meant to be displayed
				m_outputRowDisplayCount = value;

				// Instantiate the new output rows
				InitializeOutputRowDisplays();

				// Don't forget to position them
				PositionOutputRowDisplays();
			}
		}

		/// <summary>
		/// An index accessor to retrieve a byte value displayed on a specified OutputRowDisplay object.
		/// </summary>
		public int this[int index]
		{
			get
			{
				// The index runs from 0 to OutputCount - 1. An index outside that range throws
				// from the ArrayList.
				OutputRowDisplay outputRowDisplay = (OutputRowDisplay)m_outputRowDisplays[index];

				return outputRowDisplay.OutputValue;
			}
			set
			{
				// Retrieve the OutputRowDisplay instance from the arraylist
				OutputRowDisplay outputRowDisplay = (OutputRowDisplay)m_outputRowDisplays[index];

				// Change the OutputRowDisplay instance's interpereted value to match the hex value to set
				outputRowDisplay.OutputValue = value;
			}
		}

		/// <summary>
		/// Gets or sets a boolean value that determines if the user can use the OutputDisplay object.
		/// </summary>
		public bool OutputDisplayRowEnabled
		{
			// The getter reports only the topmost row. When the count is zero or less it returns
			// false, because there is no row to read.
			get
			{ 
				// Make sure there are valid OutputRowDisplay objects
				if(m_outputRowDisplayCount <= 0)
					return false;

				// Retrieve the topmost OutputRowDisplay instance.
				OutputRowDisplay outputRowDisplay = (OutputRowDisplay)m_outputRowDisplays[0];

				// Return the interpreted Enabled property of the OutputRowDisplay.
				return outputRowDisplay.Enabled;
			}
			set
			{
				// Setting the value applies it to every row that exists. With no rows it does
				// nothing.
				foreach(OutputRowDisplay outputRowDisplay in m_outputRowDisplays)
					outputRowDisplay.Enabled = value;
			}
		}

		#endregion

		#region Output Row Display Views

		/// <summary>
		/// Every row funnels into this handler, and the event is re-raised with this control as the
		/// sender. Subscribers therefore cannot tell which row changed and must read the values
		/// back through the indexer.
		/// </summary>
		private void OnOutputRowDisplayStateChanged(object sender, EventArgs eventArgs)
		{
			// Relay the event if someone has subscribed to the property changed event.
			if(m_changed != null)
				m_changed(this,new EventArgs());
		}

		/// <summary>
		/// This method instantiates the OutputRowDisplay objects.
		/// </summary>
		private void InitializeOutputRowDisplays()
		{
			// Create a new ArrayList to contain the output displays.
			m_outputRowDisplays = new ArrayList();
			
			// Based on the property OutputCount, m_outputRowDisplayCount (default value of 4), instantiate that many OutputRowDisplays.
			for(int rows = 0; rows < m_outputRowDisplayCount; rows++)
			{
				// Instantiate an OutputRowDisplay
				OutputRowDisplay outputRowDisplay = new OutputRowDisplay();

				// Assign it's visiblity
				outputRowDisplay.Visible = true;

				// Assign it's channel name
				outputRowDisplay.ChannelName = (rows+1).ToString();

				// Add the event handler that will fire the property changed event.
				outputRowDisplay.StateChanged+=new EventHandler(OnOutputRowDisplayStateChanged);

				// Set the tab stop and tab index properties
				outputRowDisplay.TabIndex = rows;
				// TabIndex follows the row order, so tabbing moves down the rows from channel 1.
				outputRowDisplay.TabStop = true;

				// Add it to the array list
				m_outputRowDisplays.Add(outputRowDisplay);

				// Add it to the panel (this control inherits from UserControl so, OutputDisplay
				// can play double duty as the parent/container control.
				this.Controls.Add(outputRowDisplay);
			}			
		}


		/// <summary>
		/// This method positions the OutputRowDisplays objects after they have been instantiated.
		/// The positions are based off of the preset rows and padding values.
		/// </summary>
		private void PositionOutputRowDisplays()
		{
			// Don't redraw until it is all finished
			SuspendLayout();

			// Go through all of the OutputRowDisplays (setting them to their new height...
			for(int rows = 0; rows < m_outputRowDisplayCount; rows++)
			{
				// Get the row
				OutputRowDisplay outputRowDisplay = (OutputRowDisplay)m_outputRowDisplays[rows];

				// Set it to it's new position
				outputRowDisplay.Location = new Point(0, (outputRowDisplay.Height + m_outputRowDisplayPadding) * rows);
			}

			// Row Y = (row height + padding) × index. With a 32-pixel row and padding 10, rows sit
			// at 0, 42, 84 and 126. AutoScroll lets the rows below the visible area be reached.
			ResumeLayout();
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// This method clears all OutputRowDisplays from the OutputDisplay User Control.
		/// </summary>
		private void ClearOutputRowDisplays()
		{
			// Go through all of the OutputRowDisplays
			for(int rows = 0; rows < m_outputRowDisplayCount; rows++)
			{
				// Get the row
				OutputRowDisplay outputRowDisplay = (OutputRowDisplay)m_outputRowDisplays[rows];

				// Remove it from the control
				this.Controls.Remove(outputRowDisplay);
				outputRowDisplay.Dispose();
			}

			// Clear the behind the scenes representation of the OutputRowDisplays
			m_outputRowDisplays.Clear();
		}

		#endregion
	}
}
