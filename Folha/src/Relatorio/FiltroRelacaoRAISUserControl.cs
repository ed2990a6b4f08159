/*
 * Exposes the base year and the employee ordering chosen in this filter panel, and checks before
 * the filter is used that a base year was entered, warning the user and returning focus to the
 * year box when it was not.
 */
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace Folha.Relatorio
{
    sealed partial class FiltroRelacaoRAISUserControl : DataUserControl
    {
        #region construtor omitido
        public FiltroRelacaoRAISUserControl()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Read from the text on each access; the designer limits the box to four numeric
        /// characters, so values stay within ushort range.
        /// </summary>
        public ushort AnoBase
        {
            get { return WK.Conversao.ParaUshort(this.anoBaseTextBox.Text); }
        }

        public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario
        {
            get { return this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; }
        }

        #region métodos internos

        internal bool ControleValido()
        {
            // A year that converts to 0 counts as not informed.
            if (WK.Conversao.ParaUshort(this.anoBaseTextBox.Text) == 0)
            {
                MessageBox.Show("O ano-base para geração do relatório deve ser informado.", "Radar Folha",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.anoBaseTextBox.Focus();
                return false;
            }
            return true;
        }
        #endregion
    }
}
