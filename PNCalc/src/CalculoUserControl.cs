using WK.Windows.Forms;
using System.Windows.Forms;


namespace PNCalc
{
    /// <summary>
    /// Defines a generic <i>Calculo</i> userControl containing the main calculus
    /// controls.
    /// </summary>
    public class CalculoUserControl : DataUserControl
    {
        #region Members

        /// <summary>
        /// Represents the editor of calculus.
        /// </summary>
        private RegistroEditor registroEditor;

        #endregion // Members

        /// <summary>
        /// Initializes a new instance of the <see cref="CalculoUserControl"/> class.
        /// </summary>
        public CalculoUserControl()
            : base()
        {

        }

        #region Properties

        /// <summary>
        /// Gets or sets the editor.
        /// </summary>
        /// <value>The editor.</value>
        public RegistroEditor Editor
        {
            // The editor is only stored and handed back; nothing here creates it, so it stays null
            // until a caller assigns one.
            get { return registroEditor; }
            set { registroEditor = value; }
        }

        #endregion // Properties

        /// <summary>
        /// Gets the acao label.
        /// </summary>
        /// <value>The acao label.</value>
        public virtual Label AcaoLabel
        {
            // Every slot in this base class returns null, so code written against
            // CalculoUserControl must check for null before using the label, buttons or grid.
            get { return null; }
        }

        /// <summary>
        /// Gets the accept button.
        /// </summary>
        /// <value>The accept button.</value>
        public virtual Button AcceptButton
        {
            // Null here means the screen has no accept button of its own.
            get { return null; }
        }

        /// <summary>
        /// Gets the cancel button.
        /// </summary>
        /// <value>The cancel button.</value>
        public virtual Button CancelButton
        {
            get { return null; }
        }

        /// <summary>
        /// Gets the grid.
        /// </summary>
        /// <value>The grid.</value>
        public virtual WKGrid Grid
        {
            // The base supplies no grid; derived screens override this to expose their own WKGrid.
            get { return null; }
        }
    }
}
