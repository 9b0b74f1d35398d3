/*
 * Builds a grouped legend of a high and a low picture, each in a padded panel beside a label, plus
 * a spacer panel. Nearly every layout value is read from the resources for InputLegend. The public
 * properties forward to the child controls so a host form can restyle or localize the legend.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Resources;

namespace Agilent.TorvaRex.UiControls
{
	/// <summary>
	/// Legend explaining the high and low input pictures.
	/// </summary>
	public class InputLegend : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox m_bitStateIndicatorGroupBox;
		private System.Windows.Forms.Panel m_lowPictureBoxPanel;
		private System.Windows.Forms.PictureBox m_lowPictureBox;
		private System.Windows.Forms.Label m_highLabel;
		private System.Windows.Forms.Label m_lowLabel;
		private System.Windows.Forms.Panel m_highPictureBoxPanel;
		private System.Windows.Forms.PictureBox m_highPictureBox;
		private System.Windows.Forms.Panel m_spacerPanel;
		private System.ComponentModel.Container components = null;

		public InputLegend()
			{
				InitializeComponent();
			}

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ResourceManager resources = new System.Resources.ResourceManager(typeof(InputLegend));
			this.m_bitStateIndicatorGroupBox = new System.Windows.Forms.GroupBox();
			this.m_highLabel = new System.Windows.Forms.Label();
			this.m_lowPictureBoxPanel = new System.Windows.Forms.Panel();
			this.m_lowPictureBox = new System.Windows.Forms.PictureBox();
			this.m_lowLabel = new System.Windows.Forms.Label();
			this.m_highPictureBoxPanel = new System.Windows.Forms.Panel();
			this.m_highPictureBox = new System.Windows.Forms.PictureBox();
			this.m_spacerPanel = new System.Windows.Forms.Panel();
			this.m_bitStateIndicatorGroupBox.SuspendLayout();
			this.m_lowPictureBoxPanel.SuspendLayout();
			this.m_highPictureBoxPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_bitStateIndicatorGroupBox
			// 
			this.m_bitStateIndicatorGroupBox.AccessibleDescription = resources.GetString("m_bitStateIndicatorGroupBox.AccessibleDescription");
			this.m_bitStateIndicatorGroupBox.AccessibleName = resources.GetString("m_bitStateIndicatorGroupBox.AccessibleName");
			this.m_bitStateIndicatorGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_bitStateIndicatorGroupBox.Anchor")));
			this.m_bitStateIndicatorGroupBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_bitStateIndicatorGroupBox.BackgroundImage")));
			this.m_bitStateIndicatorGroupBox.Controls.Add(this.m_highLabel);
			this.m_bitStateIndicatorGroupBox.Controls.Add(this.m_lowPictureBoxPanel);
			this.m_bitStateIndicatorGroupBox.Controls.Add(this.m_lowLabel);
			this.m_bitStateIndicatorGroupBox.Controls.Add(this.m_highPictureBoxPanel);
			this.m_bitStateIndicatorGroupBox.Controls.Add(this.m_spacerPanel);
			this.m_bitStateIndicatorGroupBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_bitStateIndicatorGroupBox.Dock")));
			this.m_bitStateIndicatorGroupBox.Enabled = ((bool)(resources.GetObject("m_bitStateIndicatorGroupBox.Enabled")));
			this.m_bitStateIndicatorGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.m_bitStateIndicatorGroupBox.Font = ((System.Drawing.Font)(resources.GetObject("m_bitStateIndicatorGroupBox.Font")));
			this.m_bitStateIndicatorGroupBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_bitStateIndicatorGroupBox.ImeMode")));
			this.m_bitStateIndicatorGroupBox.Location = ((System.Drawing.Point)(resources.GetObject("m_bitStateIndicatorGroupBox.Location")));
			this.m_bitStateIndicatorGroupBox.Name = "m_bitStateIndicatorGroupBox";
			this.m_bitStateIndicatorGroupBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_bitStateIndicatorGroupBox.RightToLeft")));
			this.m_bitStateIndicatorGroupBox.Size = ((System.Drawing.Size)(resources.GetObject("m_bitStateIndicatorGroupBox.Size")));
			this.m_bitStateIndicatorGroupBox.TabIndex = ((int)(resources.GetObject("m_bitStateIndicatorGroupBox.TabIndex")));
			this.m_bitStateIndicatorGroupBox.TabStop = false;
			this.m_bitStateIndicatorGroupBox.Text = resources.GetString("m_bitStateIndicatorGroupBox.Text");
			this.m_bitStateIndicatorGroupBox.Visible = ((bool)(resources.GetObject("m_bitStateIndicatorGroupBox.Visible")));
			// 
			// m_highLabel
			// 
			this.m_highLabel.AccessibleDescription = resources.GetString("m_highLabel.AccessibleDescription");
			this.m_highLabel.AccessibleName = resources.GetString("m_highLabel.AccessibleName");
			this.m_highLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_highLabel.Anchor")));
			this.m_highLabel.AutoSize = ((bool)(resources.GetObject("m_highLabel.AutoSize")));
			this.m_highLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_highLabel.Dock")));
			this.m_highLabel.Enabled = ((bool)(resources.GetObject("m_highLabel.Enabled")));
			this.m_highLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_highLabel.Font")));
			this.m_highLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_highLabel.Image")));
			this.m_highLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_highLabel.ImageAlign")));
			this.m_highLabel.ImageIndex = ((int)(resources.GetObject("m_highLabel.ImageIndex")));
			this.m_highLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_highLabel.ImeMode")));
			this.m_highLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_highLabel.Location")));
			this.m_highLabel.Name = "m_highLabel";
			this.m_highLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_highLabel.RightToLeft")));
			this.m_highLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_highLabel.Size")));
			this.m_highLabel.TabIndex = ((int)(resources.GetObject("m_highLabel.TabIndex")));
			this.m_highLabel.Text = resources.GetString("m_highLabel.Text");
			this.m_highLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_highLabel.TextAlign")));
			this.m_highLabel.Visible = ((bool)(resources.GetObject("m_highLabel.Visible")));
			// 
			// m_lowPictureBoxPanel
			// 
			this.m_lowPictureBoxPanel.AccessibleDescription = resources.GetString("m_lowPictureBoxPanel.AccessibleDescription");
			this.m_lowPictureBoxPanel.AccessibleName = resources.GetString("m_lowPictureBoxPanel.AccessibleName");
			this.m_lowPictureBoxPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lowPictureBoxPanel.Anchor")));
			this.m_lowPictureBoxPanel.AutoScroll = ((bool)(resources.GetObject("m_lowPictureBoxPanel.AutoScroll")));
			this.m_lowPictureBoxPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_lowPictureBoxPanel.AutoScrollMargin")));
			this.m_lowPictureBoxPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_lowPictureBoxPanel.AutoScrollMinSize")));
			this.m_lowPictureBoxPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_lowPictureBoxPanel.BackgroundImage")));
			this.m_lowPictureBoxPanel.Controls.Add(this.m_lowPictureBox);
			this.m_lowPictureBoxPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lowPictureBoxPanel.Dock")));
			this.m_lowPictureBoxPanel.DockPadding.All = 5;
			this.m_lowPictureBoxPanel.Enabled = ((bool)(resources.GetObject("m_lowPictureBoxPanel.Enabled")));
			this.m_lowPictureBoxPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_lowPictureBoxPanel.Font")));
			this.m_lowPictureBoxPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lowPictureBoxPanel.ImeMode")));
			this.m_lowPictureBoxPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_lowPictureBoxPanel.Location")));
			this.m_lowPictureBoxPanel.Name = "m_lowPictureBoxPanel";
			this.m_lowPictureBoxPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lowPictureBoxPanel.RightToLeft")));
			this.m_lowPictureBoxPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_lowPictureBoxPanel.Size")));
			this.m_lowPictureBoxPanel.TabIndex = ((int)(resources.GetObject("m_lowPictureBoxPanel.TabIndex")));
			this.m_lowPictureBoxPanel.Text = resources.GetString("m_lowPictureBoxPanel.Text");
			this.m_lowPictureBoxPanel.Visible = ((bool)(resources.GetObject("m_lowPictureBoxPanel.Visible")));
			// 
			// m_lowPictureBox
			// 
			this.m_lowPictureBox.AccessibleDescription = resources.GetString("m_lowPictureBox.AccessibleDescription");
			this.m_lowPictureBox.AccessibleName = resources.GetString("m_lowPictureBox.AccessibleName");
			this.m_lowPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lowPictureBox.Anchor")));
			this.m_lowPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_lowPictureBox.BackgroundImage")));
			this.m_lowPictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lowPictureBox.Dock")));
			this.m_lowPictureBox.Enabled = ((bool)(resources.GetObject("m_lowPictureBox.Enabled")));
			this.m_lowPictureBox.Font = ((System.Drawing.Font)(resources.GetObject("m_lowPictureBox.Font")));
			this.m_lowPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_lowPictureBox.Image")));
			this.m_lowPictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lowPictureBox.ImeMode")));
			this.m_lowPictureBox.Location = ((System.Drawing.Point)(resources.GetObject("m_lowPictureBox.Location")));
			this.m_lowPictureBox.Name = "m_lowPictureBox";
			this.m_lowPictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lowPictureBox.RightToLeft")));
			this.m_lowPictureBox.Size = ((System.Drawing.Size)(resources.GetObject("m_lowPictureBox.Size")));
			this.m_lowPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.m_lowPictureBox.TabIndex = ((int)(resources.GetObject("m_lowPictureBox.TabIndex")));
			this.m_lowPictureBox.TabStop = false;
			this.m_lowPictureBox.Text = resources.GetString("m_lowPictureBox.Text");
			this.m_lowPictureBox.Visible = ((bool)(resources.GetObject("m_lowPictureBox.Visible")));
			// 
			// m_lowLabel
			// 
			this.m_lowLabel.AccessibleDescription = resources.GetString("m_lowLabel.AccessibleDescription");
			this.m_lowLabel.AccessibleName = resources.GetString("m_lowLabel.AccessibleName");
			this.m_lowLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_lowLabel.Anchor")));
			this.m_lowLabel.AutoSize = ((bool)(resources.GetObject("m_lowLabel.AutoSize")));
			this.m_lowLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_lowLabel.Dock")));
			this.m_lowLabel.Enabled = ((bool)(resources.GetObject("m_lowLabel.Enabled")));
			this.m_lowLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_lowLabel.Font")));
			this.m_lowLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_lowLabel.Image")));
			this.m_lowLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lowLabel.ImageAlign")));
			this.m_lowLabel.ImageIndex = ((int)(resources.GetObject("m_lowLabel.ImageIndex")));
			this.m_lowLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_lowLabel.ImeMode")));
			this.m_lowLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_lowLabel.Location")));
			this.m_lowLabel.Name = "m_lowLabel";
			this.m_lowLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_lowLabel.RightToLeft")));
			this.m_lowLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_lowLabel.Size")));
			this.m_lowLabel.TabIndex = ((int)(resources.GetObject("m_lowLabel.TabIndex")));
			this.m_lowLabel.Text = resources.GetString("m_lowLabel.Text");
			this.m_lowLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_lowLabel.TextAlign")));
			this.m_lowLabel.Visible = ((bool)(resources.GetObject("m_lowLabel.Visible")));
			// 
			// m_highPictureBoxPanel
			// 
			this.m_highPictureBoxPanel.AccessibleDescription = resources.GetString("m_highPictureBoxPanel.AccessibleDescription");
			this.m_highPictureBoxPanel.AccessibleName = resources.GetString("m_highPictureBoxPanel.AccessibleName");
			this.m_highPictureBoxPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_highPictureBoxPanel.Anchor")));
			this.m_highPictureBoxPanel.AutoScroll = ((bool)(resources.GetObject("m_highPictureBoxPanel.AutoScroll")));
			this.m_highPictureBoxPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_highPictureBoxPanel.AutoScrollMargin")));
			this.m_highPictureBoxPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_highPictureBoxPanel.AutoScrollMinSize")));
			this.m_highPictureBoxPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_highPictureBoxPanel.BackgroundImage")));
			this.m_highPictureBoxPanel.Controls.Add(this.m_highPictureBox);
			this.m_highPictureBoxPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_highPictureBoxPanel.Dock")));
			this.m_highPictureBoxPanel.DockPadding.All = 5;
			this.m_highPictureBoxPanel.Enabled = ((bool)(resources.GetObject("m_highPictureBoxPanel.Enabled")));
			this.m_highPictureBoxPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_highPictureBoxPanel.Font")));
			this.m_highPictureBoxPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_highPictureBoxPanel.ImeMode")));
			this.m_highPictureBoxPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_highPictureBoxPanel.Location")));
			this.m_highPictureBoxPanel.Name = "m_highPictureBoxPanel";
			this.m_highPictureBoxPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_highPictureBoxPanel.RightToLeft")));
			this.m_highPictureBoxPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_highPictureBoxPanel.Size")));
			this.m_highPictureBoxPanel.TabIndex = ((int)(resources.GetObject("m_highPictureBoxPanel.TabIndex")));
			this.m_highPictureBoxPanel.Text = resources.GetString("m_highPictureBoxPanel.Text");
			this.m_highPictureBoxPanel.Visible = ((bool)(resources.GetObject("m_highPictureBoxPanel.Visible")));
			// 
			// m_highPictureBox
			// 
			this.m_highPictureBox.AccessibleDescription = resources.GetString("m_highPictureBox.AccessibleDescription");
			this.m_highPictureBox.AccessibleName = resources.GetString("m_highPictureBox.AccessibleName");
			this.m_highPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_highPictureBox.Anchor")));
			this.m_highPictureBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_highPictureBox.BackgroundImage")));
			this.m_highPictureBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_highPictureBox.Dock")));
			this.m_highPictureBox.Enabled = ((bool)(resources.GetObject("m_highPictureBox.Enabled")));
			this.m_highPictureBox.Font = ((System.Drawing.Font)(resources.GetObject("m_highPictureBox.Font")));
			this.m_highPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_highPictureBox.Image")));
			this.m_highPictureBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_highPictureBox.ImeMode")));
			this.m_highPictureBox.Location = ((System.Drawing.Point)(resources.GetObject("m_highPictureBox.Location")));
			this.m_highPictureBox.Name = "m_highPictureBox";
			this.m_highPictureBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_highPictureBox.RightToLeft")));
			this.m_highPictureBox.Size = ((System.Drawing.Size)(resources.GetObject("m_highPictureBox.Size")));
			this.m_highPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.m_highPictureBox.TabIndex = ((int)(resources.GetObject("m_highPictureBox.TabIndex")));
			this.m_highPictureBox.TabStop = false;
			this.m_highPictureBox.Text = resources.GetString("m_highPictureBox.Text");
			this.m_highPictureBox.Visible = ((bool)(resources.GetObject("m_highPictureBox.Visible")));
			// 
			// m_spacerPanel
			// 
			this.m_spacerPanel.AccessibleDescription = resources.GetString("m_spacerPanel.AccessibleDescription");
			this.m_spacerPanel.AccessibleName = resources.GetString("m_spacerPanel.AccessibleName");
			this.m_spacerPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_spacerPanel.Anchor")));
			this.m_spacerPanel.AutoScroll = ((bool)(resources.GetObject("m_spacerPanel.AutoScroll")));
			this.m_spacerPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_spacerPanel.AutoScrollMargin")));
			this.m_spacerPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_spacerPanel.AutoScrollMinSize")));
			this.m_spacerPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_spacerPanel.BackgroundImage")));
			this.m_spacerPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_spacerPanel.Dock")));
			this.m_spacerPanel.Enabled = ((bool)(resources.GetObject("m_spacerPanel.Enabled")));
			this.m_spacerPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_spacerPanel.Font")));
			this.m_spacerPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_spacerPanel.ImeMode")));
			this.m_spacerPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_spacerPanel.Location")));
			this.m_spacerPanel.Name = "m_spacerPanel";
			this.m_spacerPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_spacerPanel.RightToLeft")));
			this.m_spacerPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_spacerPanel.Size")));
			this.m_spacerPanel.TabIndex = ((int)(resources.GetObject("m_spacerPanel.TabIndex")));
			this.m_spacerPanel.Text = resources.GetString("m_spacerPanel.Text");
			this.m_spacerPanel.Visible = ((bool)(resources.GetObject("m_spacerPanel.Visible")));
			// 
			// InputLegend
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.m_bitStateIndicatorGroupBox);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "InputLegend";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.m_bitStateIndicatorGroupBox.ResumeLayout(false);
			this.m_lowPictureBoxPanel.ResumeLayout(false);
			this.m_highPictureBoxPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Localizable makes the designer save this value per culture, alongside the
		/// resource-driven layout.
		/// </summary>
		[Localizable(true)]
		public string BitStateIndicatorGroupBoxText
		{
			get{return this.m_bitStateIndicatorGroupBox.Text;}
			set{this.m_bitStateIndicatorGroupBox.Text = value;}
		}

		/// <summary>
		/// The getter reads only the high panel, while the setter writes both panels so the two
		/// padded pictures stay equal, as the default of 5 on each already does.
		/// </summary>
		[Localizable(true)]
		public int PictureBoxPanelDockPadding
		{
			get{return this.m_highPictureBoxPanel.DockPadding.All;}
			set
			{
				this.m_highPictureBoxPanel.DockPadding.All = value;
				this.m_lowPictureBoxPanel.DockPadding.All = value;
			}
		}

		[Localizable(true)]
		public string HighLabelText
		{
			get{return this.m_highLabel.Text;}
			set{this.m_highLabel.Text = value;}
		}

		[Localizable(true)]
		public string LowLabelText
		{
			get{return this.m_lowLabel.Text;}
			set{this.m_lowLabel.Text = value;}
		}

		[Localizable(true)]
		public int SpacerWidth
		{
			get{return this.m_spacerPanel.Width;}
			set{this.m_spacerPanel.Width = value;}
		}

		/// <summary>
		/// Reports the high label's width, and on set gives both labels that width while each keeps
		/// its own height.
		/// </summary>
		[Localizable(true)]
		public int LabelWidth
		{
			get{return this.m_highLabel.Size.Width;}
			set{this.m_highLabel.Size = new System.Drawing.Size(value,this.m_highLabel.Size.Height);
				this.m_lowLabel.Size =  new System.Drawing.Size(value,this.m_lowLabel.Size.Height);}
		}	
	}
}
