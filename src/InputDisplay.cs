using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;

namespace Agilent.TorvaRex.UiControls
{
	/// <summary>
	/// Summary description for InputDisplay.
	/// </summary>
	public class InputDisplay : System.Windows.Forms.UserControl
	{
        private ArrayList m_inputRowDisplays = null;
        /// <summary>
        /// If this count is zero or negative, no rows are created and the indexer has nothing to
        /// return.
        /// </summary>
        private int m_inputRowDisplayCount = 4;   // Default value
        private int m_inputRowDisplayPadding = 10;   // Default value

        /// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        #region Constructors and Disposers

        public InputDisplay()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

            // Set up the input row display controls.
            InitializeInputRowDisplays();

            // Position them
            PositionInputRowDisplays();
        }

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
            this.Name = "InputDisplay";
        }
		#endregion


        #region Properties

        public int Padding
        {
            get
            {
                return m_inputRowDisplayPadding;
            }
            // Changing the padding only moves the existing rows and never rebuilds them. A
            // negative value makes the rows overlap.
            set
            {
                // Save the new value
                m_inputRowDisplayPadding = value;

                // Position them
                PositionInputRowDisplays();
            }
        }

        public int InputCount
        {
            get
            {
                return m_inputRowDisplayCount;
            }
            // The order matters: the old rows are removed while the old count still matches the
            // list, then the count is set, then the rows are rebuilt.
            set
            {
                // First clear existing display rows
                ClearInputRowDisplays();

                // Set the new number of input displays
                m_inputRowDisplayCount = value;

                // Construct the new ones
                InitializeInputRowDisplays();

                // Position the new displays
                PositionInputRowDisplays();
            }
        }

        /// <summary>
        /// Indexer to set/get the displayed input row values.
        /// </summary>
        public int this[int index]
        {
            get
            {
                // The index is zero-based, while the channel names start at 1. An index outside 0
                // to InputCount - 1 throws from the ArrayList.
                InputRowDisplay inputRowDisplay = (InputRowDisplay) m_inputRowDisplays[index];
                return inputRowDisplay.InputValue;
            }
            set
            {
                InputRowDisplay inputRowDisplay = (InputRowDisplay)m_inputRowDisplays[index];
                inputRowDisplay.InputValue = value;
            }
        }

        /// <summary>
        /// Sets/Gets enable state of the displayed input rows.
        /// </summary>
        public bool InputDisplayRowEnabled
        {
            // The first row stands for all of them, because the setter always gives every row the
            // same value. With zero or fewer rows there is nothing to read, so it reports false.
            get
            {
                // Just look at/change the first input row, they are generally all the same
                if (m_inputRowDisplayCount <= 0)
                    return false;

                InputRowDisplay inputRowDisplay = (InputRowDisplay)m_inputRowDisplays[0];
                return inputRowDisplay.Enabled;       
            }
            set
            {
                // Loop and set in all rows
                foreach (InputRowDisplay inputRowDisplay in m_inputRowDisplays)
                { 
                    inputRowDisplay.Enabled = value;
                }
            }
        }

        #endregion

        #region Private member functions
        /// <summary>
        /// Constructs m_inputRowDisplayCount InputRowDisplay usercontrols, 
        /// keeps track of them in the ArrayList object m_inputRowDisplays, and
        /// adds them to the Controls collection of this InputDisplay.
        /// </summary>
        private void InitializeInputRowDisplays()
        {
            // Construct the ArrayList object to hold the collection of
            // input row usercontrols
            m_inputRowDisplays = new ArrayList();

            // Make the collection of input rows, 
            // add them to this usercontrol's collection of controls, 
            // and keep track of each with the arrayList object
            for (int i = 0; i < m_inputRowDisplayCount; i++)
            {
                InputRowDisplay inputRowDisplay = new InputRowDisplay();
                inputRowDisplay.Visible = true;
                // The channel names are 1-based, so row 0 shows "1".
                inputRowDisplay.ChannelName = (i + 1).ToString();
                m_inputRowDisplays.Add(inputRowDisplay);
                Controls.Add(inputRowDisplay);
            }
        }

        /// <summary>
        /// Positions the contained input row usercontrols according to m_inputRowDisplayPadding
        /// and the height of the input row usercontrol.
        /// </summary>
        private void PositionInputRowDisplays()
        {
            // Loop over all input row display fields that this object holds
            SuspendLayout();
            // The loop runs from m_inputRowDisplayCount rather than the list's Count, so the two
            // must stay equal or the indexing goes out of range.
            for (int i = 0; i < m_inputRowDisplayCount; i++)
            {
                InputRowDisplay inputRowDisplay = (InputRowDisplay) m_inputRowDisplays[i];
                // Rows stack from the top at a pitch of row height plus padding. For example, with
                // a height of 20 and padding of 10, the rows sit at 0, 30, 60 and 90.
                inputRowDisplay.Location = new System.Drawing.Point(0, (inputRowDisplay.Height + m_inputRowDisplayPadding) * i);
            }
            ResumeLayout();
        }

        private void ClearInputRowDisplays()
        {
            // This uses the count from before any change, so InputCount must call it before it
            // updates m_inputRowDisplayCount.
            for (int i = 0; i < m_inputRowDisplayCount; i++)
            {
                InputRowDisplay inputRowDisplay = (InputRowDisplay) m_inputRowDisplays[i];
                Controls.Remove(inputRowDisplay);
                inputRowDisplay.Dispose();
            }
            m_inputRowDisplays.Clear();
        }
        #endregion
    }
}
