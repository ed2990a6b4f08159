/*
 * Wraps a CBO code text box and its description label as one input, exposing the selected code,
 * its description and a required-field check. The description is only updated when the CBO getter
 * is read.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace DalleLia
{
    public partial class IncidenciaCBOUserControl : UserControl
    {
        #region Construtor
        public IncidenciaCBOUserControl()
        {
            InitializeComponent();
        }
        #endregion

        #region Atributos
        private string cboDescricao = "";
        #endregion

        #region Métodos Públicos
        public string CBO
        {
            get
            {
                // With no selection, an empty string is returned and the cached description keeps
                // whatever value it had before.
                if (cboTextBox.CBOSelecionado == null) return "";
                // CBODescricao reads this cache, so callers must read CBO first to get the current
                // description.
                cboDescricao = cboTextBox.CBOSelecionado.Descricao;
                return cboTextBox.CBOSelecionado.Codigo;
            }
            set
            {
                cboTextBox.CodigoCBO = value;
                cboDescricaoLabel.Focus();
            }
        }

        public string CBODescricao
        {
            get { return cboDescricao; }
        }

        public IncidenciaValidator Validador
        {
            get
            {
                // A null result means a CBO is selected. Otherwise an invalid validator is
                // returned that moves focus to the text box.
                if (cboTextBox.CBOSelecionado == null)
                {
                    IncidenciaValidator validador = new IncidenciaValidator();
                    validador.Message = "Campo \"CBO\" deve ser selecionado.";
                    validador.Valid = false;
                    validador.SetControlToFocus(cboTextBox);
                    return validador;
                }
                return null;
            }
        }
        #endregion
    }
}
