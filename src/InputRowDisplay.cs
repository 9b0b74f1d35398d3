using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TorvaRex.UiControls
{
	/// <summary>
	/// A C# User Control for displaying a row of input indicators with a channel number
	/// to the left, and a byte value in hexidecimal format to the right.
	/// </summary>
	public partial class InputRowDisplay : System.Windows.Forms.UserControl 
	{
		#region Consts

		/// <summary>
		/// This is the number of pixels that the input indicators should be padded to the top.
		/// </summary>
		private static int GroupBoxOffset = 6;

		/// <summary>
		/// This is the number of input indicators that will be displayed on the input row display.
		/// </summary>
		private static int NumberOfInputIndicators = 8;

		#endregion

		#region Private Data Members

		/// <summary>
		/// This array contains the instances of the InputIndicator user control that are displayed on the input row display.
		/// The length of the array is dictated by the NumberOfInputIndicators const.
		/// </summary>
		private InputIndicator[] m_inputIndicators = null;

		/// <summary>
		/// This array contains the positions of the m_inputIndicators.  The same index in m_inputIndicators and
		/// m_inputIndicatorPositions corresponds to the same index instance.  The positions of the indicators
		/// are calculated by the CalculateIndicatorPositions method.
		/// </summary>
		private Point[] m_inputIndicatorPositions = null;

		/// <summary>
		/// This contains the m_inputIndicators.
		/// </summary>
		GroupBox m_inputIndicatorsGroupBox = null;

		/// <summary>
		/// This is the label that displays the channel number to the left.
		/// </summary>
		private System.Windows.Forms.Label m_channelNumberLabel;

		/// <summary>
		/// This panel contains the m_inputIndicatorsGroupBox.
		/// </summary>
		private System.Windows.Forms.Panel m_inputIndicatorsPanel;

		/// <summary>
		/// This empty panel is used to populate the area in between the channelNumberLabel and the
		/// inputIndicatorsPanel.
		/// </summary>
		private System.Windows.Forms.Panel m_spacerPanel;

		/// <summary>
		/// This is the label that displays the hex prefix "0x" to the right of the input indicators.
		/// </summary>
		private System.Windows.Forms.Label m_hexPrefixLabel;

		/// <summary>
		/// This panel contains the m_inputValueLabel.
		/// </summary>
		private System.Windows.Forms.Panel m_inputValueLabelPanel;

		/// <summary>
		/// This label dispays the value in hexadecimal and is to the right of the m_inputIndicatorsPanel.
		/// </summary>
		private System.Windows.Forms.Label m_inputValueLabel;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		/// <summary>
		/// Default constructor. 
		/// </summary>
		public InputRowDisplay()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
      
			// This is the GroupBox that will surround the InputIndicators.  The inputIndicatorPanel
			// has this groupbox docked inside it.  I add the GroupBox manually, so that I don't have to write
			// an InputIndicatorPanel control.
			m_inputIndicatorsGroupBox = new GroupBox();
			// The group box is made taller than the panel by GroupBoxOffset and shifted up by the
			// same amount, so its caption strip sits above the panel's visible area and only the
			// frame shows. With the designer sizes this gives 240 by 38 pixels at (0,-6).
			m_inputIndicatorsGroupBox.Size = new Size(m_inputIndicatorsPanel.Width, m_inputIndicatorsPanel.Height + GroupBoxOffset);
			m_inputIndicatorsGroupBox.FlatStyle = FlatStyle.System;
			// The negative Y offset hides the top edge of the group box, which is what lets the
			// indicators sit close to the top of the row.
			m_inputIndicatorsGroupBox.Location = new Point(0,-GroupBoxOffset);
			m_inputIndicatorsPanel.Controls.Add(m_inputIndicatorsGroupBox);

			// Initialize the InputIndicators
			InitializeIndicators();

			// Calculate the positions of the InputIndicators based on the size of their parent panel.
			CalculateIndicatorPositions();

			// Position the InputIndicators based on the calculated positions.
			PositionIndicators();

			// Update the status lights based on the input value.
			UpdateIndicators();
		}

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


		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.m_channelNumberLabel = new System.Windows.Forms.Label();
			this.m_inputIndicatorsPanel = new System.Windows.Forms.Panel();
			this.m_spacerPanel = new System.Windows.Forms.Panel();
			this.m_hexPrefixLabel = new System.Windows.Forms.Label();
			this.m_inputValueLabelPanel = new System.Windows.Forms.Panel();
			this.m_inputValueLabel = new System.Windows.Forms.Label();
			this.m_inputValueLabelPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_channelNumberLabel
			// 
			this.m_channelNumberLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_channelNumberLabel.Location = new System.Drawing.Point(0, 0);
			this.m_channelNumberLabel.Name = "m_channelNumberLabel";
			this.m_channelNumberLabel.Size = new System.Drawing.Size(90, 32);
			this.m_channelNumberLabel.TabIndex = 0;
			this.m_channelNumberLabel.Text = "1";
			this.m_channelNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_hexPrefixLabel
			// 
			this.m_hexPrefixLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.m_hexPrefixLabel.Location = new System.Drawing.Point(390, 0);
			this.m_hexPrefixLabel.Name = "m_hexPrefixLabel";
			this.m_hexPrefixLabel.Size = new System.Drawing.Size(50, 32);
			this.m_hexPrefixLabel.TabIndex = 3;
			this.m_hexPrefixLabel.Text = "0x";
			this.m_hexPrefixLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// m_inputValueLabelPanel
			// 
			this.m_inputValueLabelPanel.Controls.Add(this.m_inputValueLabel);
			this.m_inputValueLabelPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.m_inputValueLabelPanel.Location = new System.Drawing.Point(440, 0);
			this.m_inputValueLabelPanel.Name = "m_inputValueLabelPanel";
			this.m_inputValueLabelPanel.Size = new System.Drawing.Size(60, 32);
			this.m_inputValueLabelPanel.TabIndex = 3;
			// 
			// m_inputValueLabel
			// 
			this.m_inputValueLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_inputValueLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.m_inputValueLabel.Location = new System.Drawing.Point(8, 6);
			this.m_inputValueLabel.Name = "m_inputValueLabel";
			this.m_inputValueLabel.Size = new System.Drawing.Size(32, 20);
			this.m_inputValueLabel.TabIndex = 0;
			this.m_inputValueLabel.Text = "FF";
			this.m_inputValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// m_inputIndicatorsPanel
			// 
			this.m_inputIndicatorsPanel.BackColor = System.Drawing.SystemColors.Control;
			this.m_inputIndicatorsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_inputIndicatorsPanel.Location = new System.Drawing.Point(150, 0);
			this.m_inputIndicatorsPanel.Name = "m_inputIndicatorsPanel";
			this.m_inputIndicatorsPanel.Size = new System.Drawing.Size(240, 32);
			this.m_inputIndicatorsPanel.TabIndex = 2;
			this.m_inputIndicatorsPanel.SizeChanged += new EventHandler(this.m_inputIndicatorsPanel_SizeChanged);
			// 
			// m_spacerPanel
			// 
			this.m_spacerPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_spacerPanel.Location = new System.Drawing.Point(90, 0);
			this.m_spacerPanel.Name = "m_spacerPanel";
			this.m_spacerPanel.Size = new System.Drawing.Size(60, 32);
			this.m_spacerPanel.TabIndex = 1;
			this.m_spacerPanel.SizeChanged += new EventHandler(this.m_spacerPanel_SizeChanged);
			// 
			// InputRowDisplay
			// 
			this.Controls.Add(this.m_inputIndicatorsPanel);
			this.Controls.Add(this.m_spacerPanel);
			this.Controls.Add(this.m_hexPrefixLabel);
			this.Controls.Add(this.m_channelNumberLabel);
			this.Controls.Add(this.m_inputValueLabelPanel);
			this.Name = "InputRowDisplay";
			this.Size = new System.Drawing.Size(500, 32);
			this.m_inputValueLabelPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Instantiates all of the InputIndicators.  It also sets up any of the properties such as their visibility,
		/// tab stop, and dock padding.
		/// </summary>
		private void InitializeIndicators()
		{
			// Both arrays are sized to the same count so that an index names the same indicator in
			// each. PositionIndicators and UpdateIndicators depend on that pairing.
			m_inputIndicators = new InputIndicator[NumberOfInputIndicators];	// Set length of the array
			m_inputIndicatorPositions = new Point[NumberOfInputIndicators];	// Set length of the array

			// The indicators are only added to the group box here; they have no location until
			// CalculateIndicatorPositions and PositionIndicators run, so the constructor keeps
			// that order.
			for(int i = 0; i < NumberOfInputIndicators; i++)
			{
				// Instantiate the InputIndicator
				m_inputIndicators[i] = new InputIndicator();

				// Set the dock padding
				m_inputIndicators[i].DockPadding.All = 3;

				// Set the visibility and tab stop
				m_inputIndicators[i].Visible = true;
				// The indicators only display input, so they are kept out of the tab order.
				m_inputIndicators[i].TabStop = false;

				// All of the indicators are contained in the groupbox.  For helping the programmer's 
				// visual understanding of the control, I put the groupbox inside the panel.
				m_inputIndicatorsGroupBox.Controls.Add(m_inputIndicators[i]);
			}
		}

		/// <summary>
		/// Lays the indicators out the way a byte is written, bit 7 at the left and bit 0 at the right:
		/// the panel's width is split into eight equal columns, indicator i is centred in column 7 - i
		/// and in the panel's height, shifted down by GroupBoxOffset into the group box's coordinates.
		/// </summary>
		private void CalculateIndicatorPositions()
		{
			int columnWidth = m_inputIndicatorsPanel.Width / NumberOfInputIndicators;
			for(int i = 0; i < NumberOfInputIndicators; i++)
			{
				int column = NumberOfInputIndicators - 1 - i;
				m_inputIndicatorPositions[i] = new Point(column * columnWidth + (columnWidth - m_inputIndicators[i].Width) / 2,
					GroupBoxOffset + (m_inputIndicatorsPanel.Height - m_inputIndicators[i].Height) / 2);
			}
		}

		/// <summary>
		/// Positions the InputIndicators based on their calculated positions.
		/// </summary>
		private void PositionIndicators()
		{
			// Layout is suspended so that moving all eight indicators causes one layout pass
			// instead of one per move.
			SuspendLayout();

			// The positions are defined in Point objects.  Use assignment to change the positions.
			for(int i = 0; i < NumberOfInputIndicators; i++)
			{
				// This reads m_inputIndicatorPositions, so CalculateIndicatorPositions must have
				// filled that array first, or every indicator lands at (0,0).
				m_inputIndicators[i].Location = m_inputIndicatorPositions[i];
			}

			ResumeLayout();
		}


		/// <summary>
		/// This method is called when the property InputValue is set.  This method bases the "on"
		/// and "off" state of the input indicators on the read back InputValue.
		/// </summary>
		private void UpdateIndicators()
		{
			// The value is read back from the hex label text rather than from a stored field, so
			// the label is the only record of the current byte.
			int inputValue = this.InputValue;
			
			// First check where the bits are set in the input value, then set the corresponding
			// input indicators.
			for(int i = 0; i < NumberOfInputIndicators; i++)
			{
				// Indicator i shows bit i, so index 0 is the least significant bit. For 0xA5,
				// indicators 0, 2, 5 and 7 are high. Bits above 7 are never shown.
				if((inputValue & 1<<i) != 0)
					m_inputIndicators[i].CurrentState = InputIndicator.State.High;
				else
					m_inputIndicators[i].CurrentState = InputIndicator.State.Low;
			}
		}

		/// <summary>
		/// When the inputIndicatorsPanel resizes, call CalculateIndicatorPositions to reposition the inputIndicators.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_inputIndicatorsPanel_SizeChanged(object sender, System.EventArgs e)
		{
			// The group box is not docked inside the panel, so it has to be resized by hand on
			// every panel resize. It keeps the extra GroupBoxOffset height that its -6 location
			// hides.
			m_inputIndicatorsGroupBox.Size = new Size(m_inputIndicatorsPanel.Width, m_inputIndicatorsPanel.Height + GroupBoxOffset);
			CalculateIndicatorPositions();

			PositionIndicators();
		}

		private void m_spacerPanel_SizeChanged(object sender, System.EventArgs e)
		{
			// The spacer is forced to twice the row height, so its width always follows the
			// height. For a 32-pixel row the width is 64. Setting Size raises SizeChanged again,
			// but the second pass sets the same value.
			m_spacerPanel.Size = new Size(m_spacerPanel.Size.Height*2, m_spacerPanel.Size.Height);
		}

		/// <summary>
		/// Gets or sets the channel name displayed on the label on the left side of the row display.
		/// </summary>
		public string ChannelName
		{
			get{ return m_channelNumberLabel.Text; }
			set{ m_channelNumberLabel.Text = value; }
		}

		/// <summary>
		/// Gets or sets the hex value displayed on the label to the right of the input indicators.
		/// </summary>
		public int InputValue
		{
			get
			{ 
				// The label text is parsed as hex with no prefix. It only works while the setter
				// below has written the text.
				return int.Parse(m_inputValueLabel.Text, System.Globalization.NumberStyles.AllowHexSpecifier); 
			}
			set
			{ 
				// Negative values produce eight hex digits, and values of 256 or more produce
				// three or more. Only one-digit results get padded, so 10 becomes "0A", while 300
				// stays as "12C".
				string hex = value.ToString("x").ToUpper();

				// String format hex ".ToString()"s as single chartacters for values < 16, so prepend 0's
				if(hex.Length == 1)
					hex = "0" + hex;

				m_inputValueLabel.Text = hex;

				// The label is written before UpdateIndicators runs, because that method reads the
				// value back from the label.
				UpdateIndicators();
			}
		}

		/// <summary>
		/// Gets or sets the dock padding of all input indicators all at once.
		/// </summary>
		public int IndicatorDockPadding
		{
			// The getter reports only the first indicator. It matches the others as long as
			// padding is set only through this property.
			get{ return m_inputIndicators[0].DockPadding.All;}
			set
			{ 
				for(int i = 0;i < NumberOfInputIndicators; i++)
					m_inputIndicators[i].DockPadding.All = value; 
			}
		}
	}
}
