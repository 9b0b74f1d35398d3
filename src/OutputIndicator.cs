using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Agilent.TorvaRex.UiControls
{
	/// <summary>
	/// This the Visual Studio C# .Net User Control source object for the OutputIndicator.
	/// </summary>
	public class OutputIndicator : System.Windows.Forms.UserControl 
	{
		#region Events

		/// <summary>
		/// This event is fired when the user clicks the output indicator to toggle its state.
		/// </summary>
		private System.EventHandler m_toggled = null;

		#endregion

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region State Enum

		/// <summary>
		/// This is a collection of states that exist on an OutputIndicator object.
		/// </summary>
		public enum State{On,Off};

		/// <summary>
		/// This event is fired when the user clicks the output indicator to toggle its state.
		/// </summary>
		[Category("Property Changed")]
		[Description("Event fired when state is changed")]
		public event System.EventHandler StateChanged
		{
			// The event is raised only by a user click on a picture box. Setting CurrentState in
			// code does not raise it.
			add {m_toggled += value;}
			remove {m_toggled -= value;}
		}

		#endregion

		#region Data Members

		/// <summary>
		/// This stores the internal representation of the output indicator's current state.
		/// </summary>
		private State m_state;

		/// <summary>
		/// This is the picture box for the on state image.
		/// </summary>
		private System.Windows.Forms.PictureBox m_onPictureBox;

		/// <summary>
		/// This is the picture box for the off state image.
		/// </summary>
		private System.Windows.Forms.PictureBox m_offPictureBox;

		#endregion

		#region User Control Constructor

		/// <summary>
		/// Default constructor for the OutputIndicator User Control.  It calls InitializeComonents, which
		/// is needed for the Visual Studio C# .Net Framework, then sets the state to off and updates
		/// the visual state.
		/// </summary>
		public OutputIndicator()
		{
			// InitializeComponent must run before UpdateSelf, because UpdateSelf touches both
			// picture boxes.
			InitializeComponent();

			// Set the initial condition to off.
			m_state = OutputIndicator.State.Off;

			// Update the visuals to show the correct state.
			UpdateSelf();
		}

		#endregion

		#region Clean Up Method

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

		#region Component Designer Generated Code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OutputIndicator));
			this.m_onPictureBox = new System.Windows.Forms.PictureBox();
			this.m_offPictureBox = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// m_onPictureBox
			// 
			this.m_onPictureBox.BackColor = System.Drawing.SystemColors.Control;
			this.m_onPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_onPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_onPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_onPictureBox.Image")));
			this.m_onPictureBox.Location = new System.Drawing.Point(0, 0);
			this.m_onPictureBox.Name = "m_onPictureBox";
			this.m_onPictureBox.Size = new System.Drawing.Size(18, 18);
			this.m_onPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.m_onPictureBox.TabIndex = 0;
			this.m_onPictureBox.TabStop = false;
			this.m_onPictureBox.Click += new System.EventHandler(this.m_onPictureBox_Click);
			// 
			// m_offPictureBox
			// 
			this.m_offPictureBox.Cursor = System.Windows.Forms.Cursors.Hand;
			this.m_offPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.m_offPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("m_offPictureBox.Image")));
			this.m_offPictureBox.Location = new System.Drawing.Point(0, 0);
			this.m_offPictureBox.Name = "m_offPictureBox";
			this.m_offPictureBox.Size = new System.Drawing.Size(18, 18);
			this.m_offPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.m_offPictureBox.TabIndex = 1;
			this.m_offPictureBox.TabStop = false;
			this.m_offPictureBox.Click += new System.EventHandler(this.m_offPictureBox_Click);
			// 
			// OutputIndicator
			// 
			this.Controls.Add(this.m_offPictureBox);
			this.Controls.Add(this.m_onPictureBox);
			this.Name = "OutputIndicator";
			this.Size = new System.Drawing.Size(18, 18);
			this.ResumeLayout(false);

		}
		#endregion

		#region Output Indicator Properties

		/// <summary>
		/// Gets/Sets the state of the output indicator.
		/// </summary>
		public OutputIndicator.State CurrentState
		{
			// Setting the state from code updates the images but deliberately does not raise
			// StateChanged.
			get{ return m_state; }
			set
			{
				// Set the internal state.
				m_state = value;

				// Update the visuals.
				UpdateSelf();
			}
		}
		/// <summary>
		/// Helper method to update the visual state of the OutputIndicator to it's corresponding internal state.
		/// </summary>
		private void UpdateSelf()
		{
			// The state is shown by making exactly one of the two stacked, fill-docked picture
			// boxes visible.
			switch (m_state)
			{
				case OutputIndicator.State.On:     
					m_onPictureBox.Visible = true;
					m_offPictureBox.Visible = false;
					break;

				case OutputIndicator.State.Off:		
					m_onPictureBox.Visible = false;
					m_offPictureBox.Visible = true;
					break;

				default:
					break;
			}// end switch
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// A click on the visible On image means the bit is being turned off. State is changed
		/// before the event is raised, so handlers already read the new state, even though the
		/// image is swapped only after they return.
		/// </summary>
		private void m_onPictureBox_Click(object sender, System.EventArgs e)
		{
			// Set the internal state.
			m_state = OutputIndicator.State.Off;

			if(m_toggled != null)
				this.m_toggled(this,new EventArgs());

			// Update the visuals.
			UpdateSelf();
		}

		/// <summary>
		/// This mirrors the On handler. A click on the Off image sets the state to On before
		/// StateChanged is raised.
		/// </summary>
		private void m_offPictureBox_Click(object sender, System.EventArgs e)
		{
			// Set the internal state.
			m_state = OutputIndicator.State.On;

			if(m_toggled != null)
				this.m_toggled(this,new EventArgs());

			// Update the visuals.
			UpdateSelf();
		}

		#endregion
	}
}
