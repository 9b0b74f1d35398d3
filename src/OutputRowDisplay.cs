/*
 * A WinForms user control shows one 8-bit output value in three linked views: eight bit
 * indicators, a select-all indicator, and a two-digit hex text box. All views read and write the
 * shared field m_outputValue, and each entry point (the OutputValue setter, an indicator click,
 * the select-all click, typing in the box) updates that field and then refreshes the other views.
 * The constructor must run InitializeComponent first, because the group box and the indicator
 * layout are sized from the panels it creates. StateChanged is raised from user-driven paths
 * through FireEvent, and the OutputValue setter does not call FireEvent itself.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TorvaRex.UiControls
{
    public partial class OutputRowDisplay : System.Windows.Forms.UserControl
    {
        #region fields
        /// <summary>
        /// Starts with all eight bits set, so the constructor shows "FF", every bit indicator On
        /// and select-all On.
        /// </summary>
        private int m_outputValue = 255;
        private OutputIndicator[] m_outputIndicators = null;
        private Point[] m_outputIndicatorPositions = null;
        private System.Drawing.Point m_selectAllOutputIndicatorPosition;
        private OutputIndicator m_selectAllOutputIndicator = null;
		private System.Windows.Forms.GroupBox m_outputIndicatorsGroupBox = null;
		private System.Windows.Forms.Label m_channelNumberLabel;
		private System.Windows.Forms.Label m_hexPrefixLabel;
		private System.Windows.Forms.Panel m_spacerPanel;
		private System.Windows.Forms.Panel m_outputIndicatorsPanel;
		private System.Windows.Forms.Panel m_outputValueLabelPanel;
		private System.Windows.Forms.TextBox m_outputValueTextBox;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The group box sits this many pixels above the panel's top edge and is this much taller,
		/// so its top edge falls outside the panel's visible area; indicator Y positions add the
		/// offset back.
		/// </summary>
		private static int GroupBoxOffset = 6;
		/// <summary>
		/// Loops and shifts cover bits 0 to 7, which matches the 0xff mask used for select-all and
		/// the two-digit hex box.
		/// </summary>
		private static int NumberOfOutputIndicators = 8;
		#endregion

		#region event declarations
		[Category("Property Changed"), Description("Event fired when state is changed")]
		public event System.EventHandler StateChanged;
		#endregion
		
		#region constructors and destructors

		public OutputRowDisplay()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// The group box is built here rather than in the designer code and takes the panel's
			// size, so it must come after InitializeComponent.
			m_outputIndicatorsGroupBox = new GroupBox();
			m_outputIndicatorsGroupBox.Size = new Size(m_outputIndicatorsPanel.Width, m_outputIndicatorsPanel.Height + GroupBoxOffset);
			m_outputIndicatorsGroupBox.FlatStyle = FlatStyle.System;
			m_outputIndicatorsGroupBox.Location = new Point(0, -GroupBoxOffset);
			m_outputIndicatorsPanel.Controls.Add(m_outputIndicatorsGroupBox);
			// Indicators must exist before positions are calculated, because the layout uses each
			// indicator's Width and Height.
			this.InitializeIndicators();
			this.CalculateIndicatorPositions();
			this.PositionIndicators();
			this.UpdateIndicators();
			this.UpdateTextBox();
			this.UpdateSelectAllOutputIndicator();
		}
		#endregion

		#region properties
		public string ChannelName
		{
			get { return this.m_channelNumberLabel.Text; }
			set { this.m_channelNumberLabel.Text = value; }
		}

		public int OutputValue
		{
			get { return m_outputValue; } 
			set
			{
				// The value is stored without a range check, so 0x1FF lights the low eight
				// indicators, shows "1FF" in the box and leaves select-all Off.
				m_outputValue = value;
				this.UpdateIndicators();
				this.UpdateTextBox();
				UpdateSelectAllOutputIndicator();
			}
		}

		public int IndicatorDockPadding
		{
			// Reads only the first indicator's padding, while the setter writes the padding of all
			// eight.
			get { return(m_outputIndicators[0].DockPadding.All); }
			set 
			{
				for (int indicator = 0; indicator < NumberOfOutputIndicators; indicator++)
				{
					m_outputIndicators[indicator].DockPadding.All = value;
				}
			}
		}
		#endregion

		#region methods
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
			this.m_hexPrefixLabel = new System.Windows.Forms.Label();
			this.m_outputIndicatorsPanel = new System.Windows.Forms.Panel();
			this.m_spacerPanel = new System.Windows.Forms.Panel();
			this.m_outputValueLabelPanel = new System.Windows.Forms.Panel();
			this.m_outputValueTextBox = new System.Windows.Forms.TextBox();
			this.m_outputValueLabelPanel.SuspendLayout();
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
			// m_outputIndicatorsPanel
			// 
			this.m_outputIndicatorsPanel.BackColor = System.Drawing.SystemColors.Control;
			this.m_outputIndicatorsPanel.Cursor = System.Windows.Forms.Cursors.Default;
			this.m_outputIndicatorsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_outputIndicatorsPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.m_outputIndicatorsPanel.Location = new System.Drawing.Point(150, 0);
			this.m_outputIndicatorsPanel.Name = "m_outputIndicatorsPanel";
			this.m_outputIndicatorsPanel.Size = new System.Drawing.Size(240, 32);
			this.m_outputIndicatorsPanel.TabIndex = 2;
			this.m_outputIndicatorsPanel.TabStop = true;
			this.m_outputIndicatorsPanel.SizeChanged += new System.EventHandler(this.m_outputIndicatorsPanel_SizeChanged);
			// 
			// m_spacerPanel
			// 
			this.m_spacerPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_spacerPanel.Location = new System.Drawing.Point(90, 0);
			this.m_spacerPanel.Name = "m_spacerPanel";
			this.m_spacerPanel.Size = new System.Drawing.Size(60, 32);
			this.m_spacerPanel.TabIndex = 1;
			this.m_spacerPanel.TabStop = true;
			this.m_spacerPanel.SizeChanged += new System.EventHandler(this.m_spacerPanel_SizeChanged);
			// 
			// m_outputValueLabelPanel
			// 
			this.m_outputValueLabelPanel.Controls.Add(this.m_outputValueTextBox);
			this.m_outputValueLabelPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.m_outputValueLabelPanel.Location = new System.Drawing.Point(440, 0);
			this.m_outputValueLabelPanel.Name = "m_outputValueLabelPanel";
			this.m_outputValueLabelPanel.Size = new System.Drawing.Size(60, 32);
			this.m_outputValueLabelPanel.TabIndex = 6;
			this.m_outputValueLabelPanel.TabStop = true;
			// 
			// m_outputValueTextBox
			// 
			this.m_outputValueTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.m_outputValueTextBox.AutoSize = false;
			this.m_outputValueTextBox.Location = new System.Drawing.Point(8, 6);
			this.m_outputValueTextBox.Name = "m_outputValueTextBox";
			this.m_outputValueTextBox.Size = new System.Drawing.Size(32, 20);
			this.m_outputValueTextBox.TabIndex = 0;
			this.m_outputValueTextBox.Text = "FF";
			this.m_outputValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.m_outputValueTextBox.WordWrap = false;
			this.m_outputValueTextBox.TextChanged += new System.EventHandler(this.m_outputValueTextBox_TextChanged);
			this.m_outputValueTextBox.Leave += new System.EventHandler(this.m_outputValueTextBox_Leave);
			// 
			// OutputRowDisplay
			// 
			this.Controls.Add(this.m_outputIndicatorsPanel);
			this.Controls.Add(this.m_spacerPanel);
			this.Controls.Add(this.m_hexPrefixLabel);
			this.Controls.Add(this.m_channelNumberLabel);
			this.Controls.Add(this.m_outputValueLabelPanel);
			this.Name = "OutputRowDisplay";
			this.Size = new System.Drawing.Size(500, 32);
			this.m_outputValueLabelPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion

		#region event handler plumbing
		private void FireEvent()
		{
			if (StateChanged != null)
			{
				StateChanged(this, new System.EventArgs());
			}
		}

		private void OnOutputIndicatorStateChanged(object sender, System.EventArgs eventArgs)
		{
			// Rebuilds the whole value from every indicator's state rather than flipping one bit.
			// For example, if only indicators 0 and 3 are On, the result is 0x01 | 0x08 = 0x09.
			int newIndicatorValue = 0;
			for (int indicator = 0; indicator < NumberOfOutputIndicators; indicator++)
			{
				if (m_outputIndicators[indicator].CurrentState == OutputIndicator.State.On)
				{
					newIndicatorValue = newIndicatorValue |  (0x01 << indicator);
				}
			}
			m_outputValue = newIndicatorValue;
			UpdateSelectAllOutputIndicator();
			UpdateTextBox();
			FireEvent();
		}

		private void m_selectAllOutputIndicator_StateChanged(object sender, System.EventArgs eventArgs)
		{
			// Toggles between all bits and none. For example, 0x0F becomes 0xFF, and 0xFF becomes
			// 0.
			if (m_outputValue == 0xff)
			{
				m_outputValue = 0;
			}
			else
			{
				m_outputValue = 0xff;
			}
			UpdateIndicators();
			UpdateTextBox();
			FireEvent();
		}

		#endregion
		
		#region helper functions
		private void InitializeIndicators()
		{
			m_outputIndicators = new OutputIndicator[NumberOfOutputIndicators];
			m_outputIndicatorPositions = new Point[NumberOfOutputIndicators]; 

			for (int indicator = 0; indicator < NumberOfOutputIndicators; indicator++)
			{
				m_outputIndicators[indicator] = new OutputIndicator();
				m_outputIndicators[indicator].DockPadding.All = 3;
				m_outputIndicators[indicator].Visible = true;
				m_outputIndicators[indicator].StateChanged += new System.EventHandler(this.OnOutputIndicatorStateChanged);
				m_outputIndicators[indicator].TabStop = false;
				this.m_outputIndicatorsGroupBox.Controls.Add(m_outputIndicators[indicator]);
			}
			m_selectAllOutputIndicator = new OutputIndicator();
			m_selectAllOutputIndicator.DockPadding.All = GroupBoxOffset;
			m_selectAllOutputIndicator.Visible = true;
			m_selectAllOutputIndicator.StateChanged += new System.EventHandler(this.m_selectAllOutputIndicator_StateChanged);
			this.m_spacerPanel.Controls.Add(m_selectAllOutputIndicator);
		}

		/// <summary>
		/// Bit 7 at the left and bit 0 at the right: indicator i is centred in column 7 - i of eight
		/// equal columns across the panel and in its height, in the group box's coordinates. The
		/// select-all indicator is centred in the spacer panel that holds it.
		/// </summary>
		private void CalculateIndicatorPositions()
		{
			// Integer division leaves any remainder unused at the right edge. For example, a width
			// of 240 gives columns 30 wide, and bit 0 sits in column 7 at x = 210 + (30 - width) /
			// 2.
			int columnWidth = m_outputIndicatorsPanel.Width / NumberOfOutputIndicators;
			for (int indicator = 0; indicator < NumberOfOutputIndicators; indicator++)
			{
				int column = NumberOfOutputIndicators - 1 - indicator;
				m_outputIndicatorPositions[indicator] = new Point(column * columnWidth + (columnWidth - m_outputIndicators[indicator].Width) / 2,
					GroupBoxOffset + (m_outputIndicatorsPanel.Height - m_outputIndicators[indicator].Height) / 2);
			}
			m_selectAllOutputIndicatorPosition = new Point((m_spacerPanel.Width - m_selectAllOutputIndicator.Width) / 2,
				(m_spacerPanel.Height - m_selectAllOutputIndicator.Height) / 2);
		}

		private void PositionIndicators()
		{
			this.SuspendLayout();
			for (int indicator = 0; indicator < NumberOfOutputIndicators; indicator++)
			{
				m_outputIndicators[indicator].Location = m_outputIndicatorPositions[indicator];
			}
			m_selectAllOutputIndicator.Location = m_selectAllOutputIndicatorPosition;
			this.ResumeLayout();
		}

		private void UpdateSelectAllOutputIndicator()
		{
			// Select-all is On only when all eight bits are set. Any partial value shows it Off.
			m_selectAllOutputIndicator.CurrentState = (OutputValue == 0xff) ? 
				OutputIndicator.State.On : OutputIndicator.State.Off;
		}

		private void UpdateIndicators()
		{
			int outputValue = this.OutputValue;
			for (int indicator = 0; indicator < NumberOfOutputIndicators; indicator++)
			{
				// Bit i drives indicator i. For example, 0xA0 turns on indicators 5 and 7 and
				// turns off the rest.
				if ((outputValue & (0x01 << indicator)) != 0)
				{
					m_outputIndicators[indicator].CurrentState = OutputIndicator.State.On;
				}
				else
				{
					m_outputIndicators[indicator].CurrentState = OutputIndicator.State.Off;
				}
			}
		}

		private void UpdateTextBox()
		{
			// The "x" format gives lowercase hex with no padding, so 10 becomes "a" and then "0A",
			// and 255 becomes "FF".
			String hexStr = m_outputValue.ToString("x");
			hexStr = hexStr.ToUpper();
			if (hexStr.Length == 1)
			{
				hexStr = "0" + hexStr;
			}
			this.m_outputValueTextBox.Text = hexStr;
		}

		#endregion
		
		#region event handlers
		private void m_outputIndicatorsPanel_SizeChanged(object sender, System.EventArgs e)
		{
			// Keeps the spacer twice as wide as it is high, so a height of 32 gives a width of 64,
			// then resizes the group box and lays the indicators out again.
			m_spacerPanel.Size = new Size(this.m_spacerPanel.Height*2, this.m_spacerPanel.Height);
			m_outputIndicatorsGroupBox.Size = new Size(m_outputIndicatorsPanel.Width, m_outputIndicatorsPanel.Height + GroupBoxOffset);
			this.CalculateIndicatorPositions();
			this.PositionIndicators();
		}

		private void m_spacerPanel_SizeChanged(object sender, System.EventArgs e)
		{
			// Setting the size inside its own SizeChanged handler can re-enter the handler, but
			// the second pass sets the same size, so the layout settles.
			m_spacerPanel.Size = new Size(this.m_spacerPanel.Size.Height*2,this.m_spacerPanel.Size.Height);
		}

		private void m_outputValueTextBox_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Empty text counts as 0 without rewriting the box, so the user can clear it and
				// keep typing.
				if (m_outputValueTextBox.Text.Length == 0)
				{
					m_outputValue = 0;
					this.FireEvent();
					UpdateSelectAllOutputIndicator();
					UpdateIndicators();
					return;
				}
				else if (m_outputValueTextBox.Text.Length > 2)
				{
					UpdateTextBox();
					return;
				}
				// AllowHexSpecifier accepts bare hex digits only, with no "0x" prefix and no sign.
				// Input such as "G" throws and lands in the catch below.
				int newOutputValue = int.Parse(m_outputValueTextBox.Text,
					System.Globalization.NumberStyles.AllowHexSpecifier);
				if (newOutputValue != m_outputValue)
				{
					if ((newOutputValue < 0) || (newOutputValue > 0xff))
					{
						UpdateTextBox();
					}
					else
					{
						m_outputValue = newOutputValue;
						this.FireEvent();
					}
					UpdateSelectAllOutputIndicator();
					UpdateIndicators();
				}
			}
			catch 
			{
				// Any parse failure puts back the text for the last valid value.
				UpdateTextBox();
			}
		}

		private void m_outputValueTextBox_Leave(object sender, System.EventArgs e)
		{
			// On leaving the box, short input is normalised, so "A" becomes "0A" and empty text
			// becomes "00".
			UpdateTextBox();
		}
		#endregion
	}
}
