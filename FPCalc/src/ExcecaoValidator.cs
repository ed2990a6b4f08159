using System.Windows.Forms;

namespace FPCalc
{
    /// <summary>
    /// One instance carries the outcome of a field check: validity, message and the control to
    /// focus.
    /// </summary>
    public sealed class ExcecaoValidator
    {
        private bool valid = true;
        /// <summary>
        /// O campo valid indica se o erro durante a verificacao definida<br/>
        /// caso true, ocorrencia valida, caso contrario, ocorrencia invalida<br/>
        /// por default inicia como true
        /// </summary>
        public bool Valid
        {
            get { return valid; }
            set { valid = value; }
        }

		private string message = "";
        /// <summary>
        /// O campo mensagem indica o texto a ser exibido caso a variavel valid retorne false<br/>
        /// por default inicia com string.Empty
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        private Control controlFocus;
        /// <summary>
        /// Passing null clears any earlier focus target, so SetFocus then does nothing.
        /// </summary>
        public void SetControlToFocus(Control control)
        {
            controlFocus = control;
        }

        public void SetFocus()
        {
            // No control set means nothing is focused; the call is skipped rather than failing.
            if (controlFocus != null)
            {
                controlFocus.Focus();
            }
        }
    }
}
