/*
 * Base type for the editors hosted by MainForm; each accessor returns null here, so subclasses
 * must supply the editor, action label, buttons and data panel that MainForm.InicializaEditor
 * wires into the window.
 */
using System.ComponentModel;
using System.Windows.Forms;
using WK.Windows.Forms;

namespace FPTabGov
{
    public class TabelaGovernoUserControl : DataUserControl
    {
        public TabelaGovernoUserControl()
            :base()
        {
        }

        public virtual RegistroEditor Editor
        {
            get{return null;}
        }

        public virtual Label AcaoLabel
        {
            get{return null;}
        }

        public virtual Button AcceptButton
        {
            get { return null; }
        }

        public virtual Button CancelButton
        {
            get { return null; }
        }

        public virtual Panel DataPanel
        {
            get{return null;}
        }


    }
}
