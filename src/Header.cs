/*
 * Header is a user control whose child labels and panels take their layout and text from the
 * control's resources, after which the constructor squares the two bit marker labels to the
 * control's height and centres them in the indicators panel. CalculateLabelPositions fills
 * m_labelPositions and PositionLabels then copies those points onto the labels, so the array must
 * be allocated and the label sizes set before either runs. The three string properties pass
 * straight through to the Text of their labels.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TorvaRex.UiControls
{
	/// <summary>
	/// Summary description for Header.
	/// </summary>
	public partial class Header : System.Windows.Forms.UserControl
	{
        private System.Windows.Forms.Label m_channelLabel;
        private System.Windows.Forms.Panel m_spacerPanel1;
        private System.Windows.Forms.Label m_bitsLabel;
        private System.Windows.Forms.Panel m_spacerPanel2;
        private System.Windows.Forms.Label m_hexValueLabel;
        private System.Windows.Forms.Panel m_indicatorsPanel;
        private System.Windows.Forms.Label m_bit7Label;
        /// <summary>
        /// Both bit marker labels are children of m_indicatorsPanel, so their Location is relative
        /// to that panel, not to the Header.
        /// </summary>
        private System.Windows.Forms.Label m_bit0Label;

        // Member variables
        private Point[] m_labelPositions = null;

        // Required designer variable.
        private System.ComponentModel.Container components = null;

        #region Constructors and Disposers

        public Header()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            // Initialize member variable
            m_labelPositions = new Point[2];

            // Size the labels
            m_bit0Label.Size = new System.Drawing.Size(this.Height, this.Height);
            m_bit7Label.Size = new System.Drawing.Size(this.Height, this.Height);

            // First calc their positions
            CalculateLabelPositions();

            // Position the labels
            PositionLabels();
        }

		protected override void Dispose( bool disposing )
		{
			// The child controls are not disposed here; base.Dispose handles the controls in the
			// Controls collection.
			if( disposing )
			{
				if( components != null )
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Header));
            this.m_channelLabel = new System.Windows.Forms.Label();
            this.m_spacerPanel1 = new System.Windows.Forms.Panel();
            this.m_bitsLabel = new System.Windows.Forms.Label();
            this.m_hexValueLabel = new System.Windows.Forms.Label();
            this.m_indicatorsPanel = new System.Windows.Forms.Panel();
            this.m_bit7Label = new System.Windows.Forms.Label();
            this.m_bit0Label = new System.Windows.Forms.Label();
            this.m_spacerPanel2 = new System.Windows.Forms.Panel();
            this.m_spacerPanel1.SuspendLayout();
            this.m_indicatorsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_channelLabel
            // 
            this.m_channelLabel.AccessibleDescription = resources.GetString("m_channelLabel.AccessibleDescription");
            this.m_channelLabel.AccessibleName = resources.GetString("m_channelLabel.AccessibleName");
            this.m_channelLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_channelLabel.Anchor")));
            this.m_channelLabel.AutoSize = ((bool)(resources.GetObject("m_channelLabel.AutoSize")));
            this.m_channelLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_channelLabel.Dock")));
            this.m_channelLabel.Enabled = ((bool)(resources.GetObject("m_channelLabel.Enabled")));
            this.m_channelLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_channelLabel.Font")));
            this.m_channelLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_channelLabel.Image")));
            this.m_channelLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_channelLabel.ImageAlign")));
            this.m_channelLabel.ImageIndex = ((int)(resources.GetObject("m_channelLabel.ImageIndex")));
            this.m_channelLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_channelLabel.ImeMode")));
            this.m_channelLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_channelLabel.Location")));
            this.m_channelLabel.Name = "m_channelLabel";
            this.m_channelLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_channelLabel.RightToLeft")));
            this.m_channelLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_channelLabel.Size")));
            this.m_channelLabel.TabIndex = ((int)(resources.GetObject("m_channelLabel.TabIndex")));
            this.m_channelLabel.Text = resources.GetString("m_channelLabel.Text");
            this.m_channelLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_channelLabel.TextAlign")));
            this.m_channelLabel.Visible = ((bool)(resources.GetObject("m_channelLabel.Visible")));
            // 
            // m_spacerPanel1
            // 
            this.m_spacerPanel1.AccessibleDescription = resources.GetString("m_spacerPanel1.AccessibleDescription");
            this.m_spacerPanel1.AccessibleName = resources.GetString("m_spacerPanel1.AccessibleName");
            this.m_spacerPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_spacerPanel1.Anchor")));
            this.m_spacerPanel1.AutoScroll = ((bool)(resources.GetObject("m_spacerPanel1.AutoScroll")));
            this.m_spacerPanel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_spacerPanel1.AutoScrollMargin")));
            this.m_spacerPanel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_spacerPanel1.AutoScrollMinSize")));
            this.m_spacerPanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_spacerPanel1.BackgroundImage")));
            this.m_spacerPanel1.Controls.Add(this.m_bitsLabel);
            this.m_spacerPanel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_spacerPanel1.Dock")));
            this.m_spacerPanel1.Enabled = ((bool)(resources.GetObject("m_spacerPanel1.Enabled")));
            this.m_spacerPanel1.Font = ((System.Drawing.Font)(resources.GetObject("m_spacerPanel1.Font")));
            this.m_spacerPanel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_spacerPanel1.ImeMode")));
            this.m_spacerPanel1.Location = ((System.Drawing.Point)(resources.GetObject("m_spacerPanel1.Location")));
            this.m_spacerPanel1.Name = "m_spacerPanel1";
            this.m_spacerPanel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_spacerPanel1.RightToLeft")));
            this.m_spacerPanel1.Size = ((System.Drawing.Size)(resources.GetObject("m_spacerPanel1.Size")));
            this.m_spacerPanel1.TabIndex = ((int)(resources.GetObject("m_spacerPanel1.TabIndex")));
            this.m_spacerPanel1.Text = resources.GetString("m_spacerPanel1.Text");
            this.m_spacerPanel1.Visible = ((bool)(resources.GetObject("m_spacerPanel1.Visible")));
            // 
            // m_bitsLabel
            // 
            this.m_bitsLabel.AccessibleDescription = resources.GetString("m_bitsLabel.AccessibleDescription");
            this.m_bitsLabel.AccessibleName = resources.GetString("m_bitsLabel.AccessibleName");
            this.m_bitsLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_bitsLabel.Anchor")));
            this.m_bitsLabel.AutoSize = ((bool)(resources.GetObject("m_bitsLabel.AutoSize")));
            this.m_bitsLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_bitsLabel.Dock")));
            this.m_bitsLabel.Enabled = ((bool)(resources.GetObject("m_bitsLabel.Enabled")));
            this.m_bitsLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_bitsLabel.Font")));
            this.m_bitsLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_bitsLabel.Image")));
            this.m_bitsLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bitsLabel.ImageAlign")));
            this.m_bitsLabel.ImageIndex = ((int)(resources.GetObject("m_bitsLabel.ImageIndex")));
            this.m_bitsLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_bitsLabel.ImeMode")));
            this.m_bitsLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_bitsLabel.Location")));
            this.m_bitsLabel.Name = "m_bitsLabel";
            this.m_bitsLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_bitsLabel.RightToLeft")));
            this.m_bitsLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_bitsLabel.Size")));
            this.m_bitsLabel.TabIndex = ((int)(resources.GetObject("m_bitsLabel.TabIndex")));
            this.m_bitsLabel.Text = resources.GetString("m_bitsLabel.Text");
            this.m_bitsLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bitsLabel.TextAlign")));
            this.m_bitsLabel.Visible = ((bool)(resources.GetObject("m_bitsLabel.Visible")));
            // 
            // m_hexValueLabel
            // 
            this.m_hexValueLabel.AccessibleDescription = resources.GetString("m_hexValueLabel.AccessibleDescription");
            this.m_hexValueLabel.AccessibleName = resources.GetString("m_hexValueLabel.AccessibleName");
            this.m_hexValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_hexValueLabel.Anchor")));
            this.m_hexValueLabel.AutoSize = ((bool)(resources.GetObject("m_hexValueLabel.AutoSize")));
            this.m_hexValueLabel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_hexValueLabel.Dock")));
            this.m_hexValueLabel.Enabled = ((bool)(resources.GetObject("m_hexValueLabel.Enabled")));
            this.m_hexValueLabel.Font = ((System.Drawing.Font)(resources.GetObject("m_hexValueLabel.Font")));
            this.m_hexValueLabel.Image = ((System.Drawing.Image)(resources.GetObject("m_hexValueLabel.Image")));
            this.m_hexValueLabel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_hexValueLabel.ImageAlign")));
            this.m_hexValueLabel.ImageIndex = ((int)(resources.GetObject("m_hexValueLabel.ImageIndex")));
            this.m_hexValueLabel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_hexValueLabel.ImeMode")));
            this.m_hexValueLabel.Location = ((System.Drawing.Point)(resources.GetObject("m_hexValueLabel.Location")));
            this.m_hexValueLabel.Name = "m_hexValueLabel";
            this.m_hexValueLabel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_hexValueLabel.RightToLeft")));
            this.m_hexValueLabel.Size = ((System.Drawing.Size)(resources.GetObject("m_hexValueLabel.Size")));
            this.m_hexValueLabel.TabIndex = ((int)(resources.GetObject("m_hexValueLabel.TabIndex")));
            this.m_hexValueLabel.Text = resources.GetString("m_hexValueLabel.Text");
            this.m_hexValueLabel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_hexValueLabel.TextAlign")));
            this.m_hexValueLabel.Visible = ((bool)(resources.GetObject("m_hexValueLabel.Visible")));
            // 
            // m_indicatorsPanel
            // 
            this.m_indicatorsPanel.AccessibleDescription = resources.GetString("m_indicatorsPanel.AccessibleDescription");
            this.m_indicatorsPanel.AccessibleName = resources.GetString("m_indicatorsPanel.AccessibleName");
            this.m_indicatorsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_indicatorsPanel.Anchor")));
            this.m_indicatorsPanel.AutoScroll = ((bool)(resources.GetObject("m_indicatorsPanel.AutoScroll")));
            this.m_indicatorsPanel.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_indicatorsPanel.AutoScrollMargin")));
            this.m_indicatorsPanel.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_indicatorsPanel.AutoScrollMinSize")));
            this.m_indicatorsPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_indicatorsPanel.BackgroundImage")));
            this.m_indicatorsPanel.Controls.Add(this.m_bit7Label);
            this.m_indicatorsPanel.Controls.Add(this.m_bit0Label);
            this.m_indicatorsPanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_indicatorsPanel.Dock")));
            this.m_indicatorsPanel.Enabled = ((bool)(resources.GetObject("m_indicatorsPanel.Enabled")));
            this.m_indicatorsPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_indicatorsPanel.Font")));
            this.m_indicatorsPanel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_indicatorsPanel.ImeMode")));
            this.m_indicatorsPanel.Location = ((System.Drawing.Point)(resources.GetObject("m_indicatorsPanel.Location")));
            this.m_indicatorsPanel.Name = "m_indicatorsPanel";
            this.m_indicatorsPanel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_indicatorsPanel.RightToLeft")));
            this.m_indicatorsPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_indicatorsPanel.Size")));
            this.m_indicatorsPanel.TabIndex = ((int)(resources.GetObject("m_indicatorsPanel.TabIndex")));
            this.m_indicatorsPanel.Text = resources.GetString("m_indicatorsPanel.Text");
            this.m_indicatorsPanel.Visible = ((bool)(resources.GetObject("m_indicatorsPanel.Visible")));
            // 
            // m_bit7Label
            // 
            this.m_bit7Label.AccessibleDescription = resources.GetString("m_bit7Label.AccessibleDescription");
            this.m_bit7Label.AccessibleName = resources.GetString("m_bit7Label.AccessibleName");
            this.m_bit7Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_bit7Label.Anchor")));
            this.m_bit7Label.AutoSize = ((bool)(resources.GetObject("m_bit7Label.AutoSize")));
            this.m_bit7Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_bit7Label.Dock")));
            this.m_bit7Label.Enabled = ((bool)(resources.GetObject("m_bit7Label.Enabled")));
            this.m_bit7Label.Font = ((System.Drawing.Font)(resources.GetObject("m_bit7Label.Font")));
            this.m_bit7Label.Image = ((System.Drawing.Image)(resources.GetObject("m_bit7Label.Image")));
            this.m_bit7Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bit7Label.ImageAlign")));
            this.m_bit7Label.ImageIndex = ((int)(resources.GetObject("m_bit7Label.ImageIndex")));
            this.m_bit7Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_bit7Label.ImeMode")));
            this.m_bit7Label.Location = ((System.Drawing.Point)(resources.GetObject("m_bit7Label.Location")));
            this.m_bit7Label.Name = "m_bit7Label";
            this.m_bit7Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_bit7Label.RightToLeft")));
            this.m_bit7Label.Size = ((System.Drawing.Size)(resources.GetObject("m_bit7Label.Size")));
            this.m_bit7Label.TabIndex = ((int)(resources.GetObject("m_bit7Label.TabIndex")));
            this.m_bit7Label.Text = resources.GetString("m_bit7Label.Text");
            this.m_bit7Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bit7Label.TextAlign")));
            this.m_bit7Label.Visible = ((bool)(resources.GetObject("m_bit7Label.Visible")));
            // 
            // m_bit0Label
            // 
            this.m_bit0Label.AccessibleDescription = resources.GetString("m_bit0Label.AccessibleDescription");
            this.m_bit0Label.AccessibleName = resources.GetString("m_bit0Label.AccessibleName");
            this.m_bit0Label.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_bit0Label.Anchor")));
            this.m_bit0Label.AutoSize = ((bool)(resources.GetObject("m_bit0Label.AutoSize")));
            this.m_bit0Label.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_bit0Label.Dock")));
            this.m_bit0Label.Enabled = ((bool)(resources.GetObject("m_bit0Label.Enabled")));
            this.m_bit0Label.Font = ((System.Drawing.Font)(resources.GetObject("m_bit0Label.Font")));
            this.m_bit0Label.Image = ((System.Drawing.Image)(resources.GetObject("m_bit0Label.Image")));
            this.m_bit0Label.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bit0Label.ImageAlign")));
            this.m_bit0Label.ImageIndex = ((int)(resources.GetObject("m_bit0Label.ImageIndex")));
            this.m_bit0Label.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_bit0Label.ImeMode")));
            this.m_bit0Label.Location = ((System.Drawing.Point)(resources.GetObject("m_bit0Label.Location")));
            this.m_bit0Label.Name = "m_bit0Label";
            this.m_bit0Label.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_bit0Label.RightToLeft")));
            this.m_bit0Label.Size = ((System.Drawing.Size)(resources.GetObject("m_bit0Label.Size")));
            this.m_bit0Label.TabIndex = ((int)(resources.GetObject("m_bit0Label.TabIndex")));
            this.m_bit0Label.Text = resources.GetString("m_bit0Label.Text");
            this.m_bit0Label.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("m_bit0Label.TextAlign")));
            this.m_bit0Label.Visible = ((bool)(resources.GetObject("m_bit0Label.Visible")));
            // 
            // m_spacerPanel2
            // 
            this.m_spacerPanel2.AccessibleDescription = resources.GetString("m_spacerPanel2.AccessibleDescription");
            this.m_spacerPanel2.AccessibleName = resources.GetString("m_spacerPanel2.AccessibleName");
            this.m_spacerPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("m_spacerPanel2.Anchor")));
            this.m_spacerPanel2.AutoScroll = ((bool)(resources.GetObject("m_spacerPanel2.AutoScroll")));
            this.m_spacerPanel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("m_spacerPanel2.AutoScrollMargin")));
            this.m_spacerPanel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("m_spacerPanel2.AutoScrollMinSize")));
            this.m_spacerPanel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("m_spacerPanel2.BackgroundImage")));
            this.m_spacerPanel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("m_spacerPanel2.Dock")));
            this.m_spacerPanel2.Enabled = ((bool)(resources.GetObject("m_spacerPanel2.Enabled")));
            this.m_spacerPanel2.Font = ((System.Drawing.Font)(resources.GetObject("m_spacerPanel2.Font")));
            this.m_spacerPanel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("m_spacerPanel2.ImeMode")));
            this.m_spacerPanel2.Location = ((System.Drawing.Point)(resources.GetObject("m_spacerPanel2.Location")));
            this.m_spacerPanel2.Name = "m_spacerPanel2";
            this.m_spacerPanel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_spacerPanel2.RightToLeft")));
            this.m_spacerPanel2.Size = ((System.Drawing.Size)(resources.GetObject("m_spacerPanel2.Size")));
            this.m_spacerPanel2.TabIndex = ((int)(resources.GetObject("m_spacerPanel2.TabIndex")));
            this.m_spacerPanel2.Text = resources.GetString("m_spacerPanel2.Text");
            this.m_spacerPanel2.Visible = ((bool)(resources.GetObject("m_spacerPanel2.Visible")));
            // 
            // Header
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.m_indicatorsPanel);
            this.Controls.Add(this.m_spacerPanel2);
            this.Controls.Add(this.m_hexValueLabel);
            this.Controls.Add(this.m_spacerPanel1);
            this.Controls.Add(this.m_channelLabel);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "Header";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.m_spacerPanel1.ResumeLayout(false);
            this.m_indicatorsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        #region Properties

        /// <summary>
        /// Marked localizable so the designer can store a separate value per culture in the
        /// resources.
        /// </summary>
        [LocalizableAttribute(true)]
        public string ChannelLabelText
        {
            get
            {
                return m_channelLabel.Text;
            }
            set
            {
                m_channelLabel.Text = value;
            }
        }

        [LocalizableAttribute(true)]
        public string BitsLabelText
        {
            get
            {
                return m_bitsLabel.Text;
            }
            set
            {
                m_bitsLabel.Text = value;
            }
        }

        [LocalizableAttribute(true)]
        public string HexValueLabel
        {
            get
            {
                return m_hexValueLabel.Text;
            }
            set
            {
                m_hexValueLabel.Text = value;
            }
        }
        #endregion

        /// <summary>
        /// Centres each marker over the column that its bit's indicator takes in a row: the
        /// indicators panel is split into eight equal columns, bit 7 in the leftmost and bit 0 in
        /// the rightmost. Index 0 is the bit 0 marker and index 1 the bit 7 marker.
        /// </summary>
        private void CalculateLabelPositions()
        {
            // Integer division drops any remainder. For example, a panel 200 wide and 30 high
            // gives columns 25 wide.
            int columnWidth = m_indicatorsPanel.Width / 8;
            // With a 20 by 20 marker, bit 0 lands at x = 175 + (25 - 20) / 2 = 177 and y = (30 -
            // 20) / 2 = 5.
            m_labelPositions[0] = new Point(7 * columnWidth + (columnWidth - m_bit0Label.Width) / 2,
                (m_indicatorsPanel.Height - m_bit0Label.Height) / 2);
            // Bit 7 sits in the first column, so with the same sizes x = 2 and y = 5.
            m_labelPositions[1] = new Point((columnWidth - m_bit7Label.Width) / 2,
                (m_indicatorsPanel.Height - m_bit7Label.Height) / 2);
        }

        /// <summary>
        /// Positions the labels at the previously calculated positions.
        /// </summary>
        private void PositionLabels()
        {
            // Set the position of the labels
            m_bit0Label.Location = m_labelPositions[0];
            m_bit7Label.Location = m_labelPositions[1];
        }
    }
}
