using System;

namespace Solvonex.Classes
{
    /// <summary>
    /// Specifies the data supplied with the MatrixButtonEvent.
    /// </summary>
    public class MatrixButtonEventArgs : EventArgs
    {
        //Variables.
        private MatrixButton m_Button;

        /// <summary>
        /// Create a new instance of the MatrixButtonEventArgs.
        /// </summary>
        public MatrixButtonEventArgs(MatrixButton button) : base()
        {
            // The button is stored as given, with no null check.
            this.m_Button = button;
        }

        /// <summary>
        /// Returns the MatrixButton that generated the event.
        /// </summary>
        public MatrixButton Button
        {
            get
            {
                return this.m_Button;
            }
        }
    }
}
