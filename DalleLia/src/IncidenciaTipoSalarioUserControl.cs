/*
 * Shows a labeled salary-type combo box. TipoSalario reads and writes its selection, and Validador
 * checks that a type was chosen, returning a failing validator that points at the combo box when
 * it wasn't.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace DalleLia
{
    public partial class IncidenciaTipoSalarioUserControl : WKUserControl
    {
        public IncidenciaTipoSalarioUserControl()
        {
            InitializeComponent();
        }

        public TipoSalario TipoSalario
        {
            get { return this.tipoSalarioComboBox.TipoSalarioSelecionado; }
            set { this.tipoSalarioComboBox.TipoSalarioSelecionado = value; }
        }

        public IncidenciaValidator Validador
        {
            get
            {
                // A null result means there is nothing to report; only Indefinido, meaning no
                // selection, produces the failing validator.
                if (this.TipoSalario != TipoSalario.Indefinido)
                    return null;
                else
                {
                    IncidenciaValidator validator = new IncidenciaValidator { Message = "Campo \"Tipo de salário\" deve ser selecionado.", Valid = false };
                    // Lets the error message send focus back to the combo box.
                    validator.SetControlToFocus(this.tipoSalarioComboBox);
                    return validator;
                }
            }
        }
    }
}
