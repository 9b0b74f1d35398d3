using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TorvaRex.UiControls
{
	/// <summary>
	/// A User Control displaying bit state indicator images that are visually representative of their actual
	/// counterparts on the U211x Intelligent Terminal Control.
	/// </summary>
	public class OutputLegend : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The group box that the on and off labels/pictureboxes are contained in.
		/// </summary>
		private GroupBox m_bitStateIndicatorGroupBox;

		/// <summary>
		/// The on state "hand" picture box.
		/// </summary>
		private PictureBox m_onPictureBox;

		/// <summary>
		/// The label indicating that the image above it is the on state.
		/// </summary>
		private Label m_onLabel;

		/// <summary>
		/// The off state "switch" picture box.
		/// </summary>
		private PictureBox m_offPictureBox;

		/// <summary>
		/// The label indicating that the image above it is the off state.
		/// </summary>
		private Label m_offLabel;

		/// <summary>
		/// The panel that contains the off picture box.
		/// </summary>
		private Panel m_offPictureBoxPanel;

		/// <summary>
		/// The panel that contains the on picture box.
		/// </summary>
		private Panel m_onPictureBoxPanel;

		/// <summary>
		/// The spacer panel that accounts for the space in between the off and on picture box panels.
		/// </summary>
		private Panel m_spacerPanel;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Constructor for the bit state indicator image legend.
		/// </summary>
		public OutputLegend()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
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
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OutputLegend));
			this.m_bitStateIndicatorGroupBox = new System.Windows.Forms.GroupBox();
			this.m_offLabel = new System.Windows.Forms.Label();
			this.m_offPictureBoxPanel = new System.Windows.Forms.Panel();
			this.m_offPictureBox = new System.Windows.Forms.PictureBox();
			this.m_onLabel = new System.Windows.Forms.Label();
			this.m_onPictureBoxPanel = new System.Windows.Forms.Panel();
			this.m_onPictureBox = new System.Windows.Forms.PictureBox();
			this.m_spacerPanel = new System.Windows.Forms.Panel();
			this.m_bitStateIndicatorGroupBox.SuspendLayout();
			this.m_offPictureBoxPanel.SuspendLayout();
			this.m_onPictureBoxPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_bitStateIndicatorGroupBox
			// 
			this.m_bitStateIndicatorGroupBox.Controls.Add(this.m_offPictureBoxPanel);
			this.m_bitStateIndicatorGroupBox.Controls.Add(this.m_offLabel);
			this.m_bitStateIndicatorGroupBox.Controls.Add(this.m_onLabel);
			this.m_bitStateIndicatorGroupBox.Controls.Add(this.m_onPictureBoxPanel);
			this.m_bitStateIndicatorGroupBox.Controls.Add(this.m_spacerPanel);
			this.m_bitStateIndicatorGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_bitStateIndicatorGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_bitStateIndicatorGroupBox.Location = new System.Drawing.Point(0, 0);
			this.m_bitStateIndicatorGroupBox.Name = "m_bitStateIndicatorGroupBox";
			this.m_bitStateIndicatorGroupBox.Size = new System.Drawing.Size(180, 50);
			this.m_bitStateIndicatorGroupBox.TabIndex = 0;
			this.m_bitStateIndicatorGroupBox.TabStop = false;
			this.m_bitStateIndicatorGroupBox.Text = "Bit State Indicator";
			// 
			// m_offLabel
			// 
			this.m_offLabel.Dock = System.Windows.Forms.DockStyle.Right;
			this.m_offLabel.Location = new System.Drawing.Point(126, 16);
			this.m_offLabel.Name = "m_offLabel";
			this.m_offLabel.Size = new System.Drawing.Size(51, 31);
			this.m_offLabel.TabIndex = 3;
			this.m_offLabel.Text = "Off";
			this.m_offLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_offPictureBoxPanel
			// 
			this.m_offPictureBoxPanel.Controls.Add(this.m_offPictureBox);
			this.m_offPictureBoxPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.m_offPictureBoxPanel.DockPadding.All = 5;
			this.m_offPictureBoxPanel.Location = new System.Drawing.Point(95, 16);
			this.m_offPictureBoxPanel.Name = "m_offPictureBoxPanel";
			this.m_offPictureBoxPanel.Size = new System.Drawing.Size(31, 31);
			this.m_offPictureBoxPanel.TabIndex = 2;
			// 
			// m_offPictureBox
			// 
			this.m_offPictureBox.Dock = System.Windows.Forms.DockStyle.Right;
			this.m_offPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_offPictureBox.Image")));
			this.m_offPictureBox.Location = new System.Drawing.Point(5, 5);
			this.m_offPictureBox.Name = "m_offPictureBox";
			this.m_offPictureBox.Size = new System.Drawing.Size(21, 21);
			this.m_offPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.m_offPictureBox.TabIndex = 2;
			this.m_offPictureBox.TabStop = false;
			// 
			// m_onLabel
			// 
			this.m_onLabel.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_onLabel.Location = new System.Drawing.Point(44, 16);
			this.m_onLabel.Name = "m_onLabel";
			this.m_onLabel.Size = new System.Drawing.Size(51, 31);
			this.m_onLabel.TabIndex = 1;
			this.m_onLabel.Text = "On";
			this.m_onLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// m_onPictureBoxPanel
			// 
			this.m_onPictureBoxPanel.Controls.Add(this.m_onPictureBox);
			this.m_onPictureBoxPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_onPictureBoxPanel.DockPadding.All = 5;
			this.m_onPictureBoxPanel.Location = new System.Drawing.Point(13, 16);
			this.m_onPictureBoxPanel.Name = "m_onPictureBoxPanel";
			this.m_onPictureBoxPanel.Size = new System.Drawing.Size(31, 31);
			this.m_onPictureBoxPanel.TabIndex = 0;
			// 
			// m_onPictureBox
			// 
			this.m_onPictureBox.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_onPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_onPictureBox.Image")));
			this.m_onPictureBox.Location = new System.Drawing.Point(5, 5);
			this.m_onPictureBox.Name = "m_onPictureBox";
			this.m_onPictureBox.Size = new System.Drawing.Size(21, 21);
			this.m_onPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.m_onPictureBox.TabIndex = 0;
			this.m_onPictureBox.TabStop = false;
			// 
			// m_spacerPanel
			// 
			this.m_spacerPanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.m_spacerPanel.Location = new System.Drawing.Point(3, 16);
			this.m_spacerPanel.Name = "m_spacerPanel";
			this.m_spacerPanel.Size = new System.Drawing.Size(10, 31);
			this.m_spacerPanel.TabIndex = 4;
			// 
			// OutputLegend
			// 
			this.Controls.Add(this.m_bitStateIndicatorGroupBox);
			this.Name = "OutputLegend";
			this.Size = new System.Drawing.Size(180, 50);
			this.m_bitStateIndicatorGroupBox.ResumeLayout(false);
			this.m_offPictureBoxPanel.ResumeLayout(false);
			this.m_onPictureBoxPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		#region OutputLegend Properties

		/// <summary>
		/// Gets or sets the group box text.
		/// </summary>
		[Localizable(true)]
		public string BitStateIndicatorGroupBoxText
		{
			get{ return m_bitStateIndicatorGroupBox.Text; }
			set{ m_bitStateIndicatorGroupBox.Text = value; }
		}

		/// <summary>
		/// Gets or sets the dock padding for the picture boxes.
		/// </summary>
		[Localizable(true)]
		public int PictureBoxPanelDockPadding
		{
			// The getter reads only the on panel. The off panel stays equal as long as padding is
			// set only through this property.
			get{ return m_onPictureBoxPanel.DockPadding.All; }
			set
			{
				m_onPictureBoxPanel.DockPadding.All = value; 
				m_offPictureBoxPanel.DockPadding.All = value; 
			}
		}

		/// <summary>
		/// Gets or sets the text of the on label.
		/// </summary>
		[Localizable(true)]
		public string OnLabelText
		{
			get{ return m_onLabel.Text; }
			set{ m_onLabel.Text = value; }			
		}

		/// <summary>
		/// Gets or sets the text of the off label.
		/// </summary>
		[Localizable(true)]
		public string OffLabelText
		{
			get{ return m_offLabel.Text; }
			set{ m_offLabel.Text = value; }			
		}


		/// <summary>
		/// Gets or sets the width of the spacer panel.
		/// </summary>
		[Localizable(true)]
		public int SpacerWidth
		{
			// The spacer is docked left, so changing its width shifts the on picture box and on
			// label, which are docked left after it.
			get{ return m_spacerPanel.Width; }
			set{ m_spacerPanel.Width = value; }			
		}

		/// <summary>
		/// Gets or sets the width of the label.
		/// </summary>
		[Localizable(true)]
		public int LabelWidth
		{
			// The getter reads only the on label. The setter keeps both labels the same width and
			// leaves their heights alone.
			get{ return m_onLabel.Size.Width; }
			set
			{ 
				m_onLabel.Size = new Size(value,m_onLabel.Size.Height);
				m_offLabel.Size = new Size(value,m_offLabel.Size.Height);
			}			
		}

		#endregion
	}
}
