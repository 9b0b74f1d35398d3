/*
 * Displays a two-state input as one of two images stacked in the same spot. Both picture boxes
 * fill the control, so the state only decides which one is visible. CurrentState stores the state
 * and redraws through UpdateSelf.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace Agilent.TorvaRex.UiControls
{
	/// <summary>
	/// Shows the high or low state of an input.
	/// </summary>
	public class InputIndicator : System.Windows.Forms.UserControl
    {
        // Container for designer generated code
        private System.ComponentModel.Container components = null;

        // Private data
        private State           m_state;
        private PictureBox      m_lowPictureBox;
        private PictureBox      m_highPictureBox;

        /// <summary>
        /// Initializes the input indicator class.
        /// </summary>
        public InputIndicator()
		{
			// Must run before UpdateSelf, which reads the picture boxes and would hit null fields
			// otherwise.
			InitializeComponent();

            // Starts in Low so the low image shows until a caller sets CurrentState.
            m_state = State.Low;
            UpdateSelf();
        }

        // Destroy any custom objects
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if ( components != null )
        {
          components.Dispose();
        }
      }

      base.Dispose( disposing );
    }
    
    /// <summary> Required attribute for designer support </summary>
    private void InitializeComponent()
    {
            ResourceManager resources = new System.Resources.ResourceManager(typeof(InputIndicator));
            this.m_lowPictureBox = new System.Windows.Forms.PictureBox();
            this.m_highPictureBox = new System.Windows.Forms.PictureBox();
            this.SuspendLayout();
            // 
            // m_lowPictureBox
            // 
            this.m_lowPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_lowPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_lowPictureBox.Image")));
            this.m_lowPictureBox.Location = new System.Drawing.Point(0, 0);
            this.m_lowPictureBox.Name = "m_lowPictureBox";
            this.m_lowPictureBox.Size = new System.Drawing.Size(18, 18);
            this.m_lowPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_lowPictureBox.TabIndex = 0;
            this.m_lowPictureBox.TabStop = false;
            // 
            // m_highPictureBox
            // 
            this.m_highPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_highPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_highPictureBox.Image")));
            this.m_highPictureBox.Location = new System.Drawing.Point(0, 0);
            this.m_highPictureBox.Name = "m_highPictureBox";
            this.m_highPictureBox.Size = new System.Drawing.Size(18, 18);
            this.m_highPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.m_highPictureBox.TabIndex = 1;
            this.m_highPictureBox.TabStop = false;
            // 
            // InputIndicator
            // 
            this.Controls.Add(this.m_highPictureBox);
            this.Controls.Add(this.m_lowPictureBox);
            this.Name = "InputIndicator";
            this.Size = new System.Drawing.Size(18, 18);
            this.ResumeLayout(false);

    }

        public State CurrentState
        {
            get	{ return this.m_state; }
            set 
            {
            	this.m_state = value;
                // Runs on every set, even when the value is unchanged, so the images always match
                // m_state.
                UpdateSelf();
            }
        }

        private void UpdateSelf()
        {
            // A value outside High and Low, such as a cast integer, matches no case and leaves
            // both visibilities as they were.
            switch(this.m_state)
            {
                case State.Low:
                    this.m_highPictureBox.Visible = false;
                    this.m_lowPictureBox.Visible = true;
                    break;
                case State.High:
                    this.m_highPictureBox.Visible = true;
                    this.m_lowPictureBox.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Input state
        /// </summary>
        public enum State
        {
		/// <summary>State "High"</summary>
            High,
		/// <summary>State "Low"</summary>
            Low,
        }
    }
}
