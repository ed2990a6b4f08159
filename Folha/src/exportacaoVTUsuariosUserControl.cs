using System;
using System.Windows.Forms;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using static ELDETEC.Radar.Folha.Biz.FetransporBiz;

namespace Folha
{
    /// <summary>
    /// User control responsável por gerar o arquivo de usuários do FETRANSPOR.
    /// </summary>
    public partial class exportacaoVTUsuariosUserControl : WK.Windows.Forms.DataUserControl
	{
        /// <summary>
        /// Construtor da classe.
        /// </summary>
        public exportacaoVTUsuariosUserControl()
		{
			InitializeComponent();
            // Starts on the "(Nenhum)" placeholder, so the record-type validator fails until the
            // operator picks an entry.
            tipoRegistroComboBox.SelectedIndex = 0;
		}

        /// <summary>
        /// Indica se o tipo de registro é inclusão.
        /// </summary>
        public bool EhInclusao
        {
            // Only index 1 ("Inclusão") gives true, so both "(Nenhum)" and "Alteração" read as
            // false; check ControlesValidos before relying on this.
            get { return tipoRegistroComboBox.SelectedIndex == 1; }
        }

        /// <summary>
        /// Propriedade usada para descobrir a cidade integrante do sistema RioCard escolhida.
        /// </summary>
        public CidadeRioCard Cidade
        {
            get { return cidadeComboBox.CidadeFetransporSelecionada; }
        }
        
        /// <summary>
        /// Propriedade usada para descobrir a rede de recarga escolhida.
        /// </summary>
        public RedeRecarga RedeRecarga
        {
            get { return recargaComboBox.RecargaFetransporSelecionada; }
        }

        /// <summary>
        /// Propriedade usada para descobrir os funcionários escolhidos.
        /// </summary>
        public uint[] IdsFuncionarios
        {
            get { return selecaoFuncionariosControl.Selecionados; }
        }

        /// <summary>
        /// Propriedade usada para descobrir o caminho onde o arquivo vai ser salvo.
        /// </summary>
        public string Caminho
        {
            get
            {
                return caminhoTextBox.Text;
            }
            set
            {
                caminhoTextBox.Text = value;
            }
        }

        /// <summary>
        /// Limpa os funcionários da selecaoFuncionariosControl.
        /// </summary>
        public TipoRegistroRioCard TipoRegistroSelecionado
        {
            get { return (TipoRegistroRioCard)Math.Max(tipoRegistroComboBox.SelectedIndex, 0); }
        }

        /// <summary>One file for the head office with every branch's employees (kept with the remembered filter).</summary>
        public bool CentralizarFiliais { get; set; }

        public void InicializarControles(FiltroUsuariosRioCard filtro)
        {
            tipoRegistroComboBox.SelectedIndex = (int)filtro.TipoRegistro;
            cidadeComboBox.CidadeFetransporSelecionada = filtro.CodigoCidade;
            recargaComboBox.RecargaFetransporSelecionada = filtro.RedeRecarga;
            CentralizarFiliais = filtro.CentralizarInformacoesMatriz;
            caminhoTextBox.Text = filtro.Caminho ?? string.Empty;
            selecaoFuncionariosControl.Selecionados = filtro.IdsFuncionarios ?? new uint[0];
        }

        public void SetFocusNoPrimeiroControle()
        {
            tipoRegistroComboBox.Focus();
        }

        public void LimpaSelecionados()
        {
            // Restores the designer setting that hides dismissed employees before clearing the
            // selection.
            selecaoFuncionariosControl.ExibirDemitidos = false;
            selecaoFuncionariosControl.LimpaSelecionados();
        }

        /// <summary>
        /// Indica se os controles selecionados estão válidos.
        /// </summary>
        public bool ControlesValidos
        {
            get
            {
                // In the designer the validators are skipped and the control always reports valid.
                return this.DesignMode || formValidator.IsValid;
            }
        }

        #region Validators Events
        private void tipoRegistroCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Index 0 is the "(Nenhum)" placeholder; indexes 1 and 2 are the real record types.
            if (tipoRegistroComboBox.SelectedIndex == 0)
            {
                e.ErrorMessage = "O tipo de registro não foi selecionado";
                e.IsValid = false;
            }
        }

        private void cidadeCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Nenhum is treated as no city chosen.
            if (cidadeComboBox.CidadeFetransporSelecionada == CidadeRioCard.Nenhum)
            {
                e.ErrorMessage = "A cidade integrante do sisema RioCard não foi selecionada";
                e.IsValid = false;
            }
        }

        private void recargaCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Nenhum is treated as no recharge network chosen.
            if (recargaComboBox.RecargaFetransporSelecionada == RedeRecarga.Nenhum)
            {
                e.ErrorMessage = "A rede de recarga não foi selecionada";
                e.IsValid = false;
            }
        }

        private void caminhoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
        {
            // Trim makes a path of only blanks count as not specified.
            if (caminhoTextBox.Text.Trim() == string.Empty)
            {
                e.ErrorMessage = "O caminho para exportação não foi especificado";
                e.IsValid = false;
            }
        }
        #endregion
    }
}
