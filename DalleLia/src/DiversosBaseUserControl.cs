/*
 * Base for panels that copy a ConvencaoColetiva's fields into controls and back; the base Set does
 * nothing and the base Get returns null.
 */
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;

namespace DalleLia
{
    public partial class DiversosBaseUserControl : System.Windows.Forms.UserControl
    {
        public DiversosBaseUserControl()
        {
            InitializeComponent();
        }

        public virtual void SetCamposEspecificos(ConvencaoColetiva convencaoColetiva)
        {}

        public virtual ConvencaoColetiva GetCamposEspecificos(ConvencaoColetiva convencaoColetiva)
        {
            return null;
        }
    }
}
