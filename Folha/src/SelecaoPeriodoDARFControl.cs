/*
 * Lets the user pick a DARF month/year period and a payment date, with IRRF filter options hidden
 * for PIS. DataInicial and DataFinal come from the period box, but for December 2006 and December
 * 2007 decêndio radio buttons narrow them to part of the month. sugereDatasCommand_CommandExecute
 * runs on period validation, radio changes and the command. It refreshes the radio buttons, the
 * period description and, only when the period text has changed since the last suggestion, the
 * suggested payment date. FiltroIRRF combines these dates with the subcontrol's choices.
 */
using System;
using System.Windows.Forms;

using WK;
using WK.Windows;
using WK.Windows.Forms;

using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;

namespace Folha
{
	public partial class SelecaoPeriodoDARFControl : DataUserControl
	{
		/// <summary>
		/// Set by every period text change and cleared once a date is suggested, so radio toggles
		/// do not overwrite the payment date until the period text changes again.
		/// </summary>
		private bool atualizarDataPagamento = true;
        TipoDARF tipoDarf;
        private RadioButton rdoTerDecendio;
        private RadioButton rdoSegDecendio;
        private RadioButton rdoPrimDecendio;
        SelecaoFuncionariosControl selecaoFuncControl;

		public SelecaoPeriodoDARFControl(TipoDARF tipoDarf)
		{
            this.tipoDarf = tipoDarf;
			InitializeComponent();
            if (this.tipoDarf == TipoDARF.PIS)
            {
                // FiltroIRRF still reads the hidden subcontrol for PIS.
                selecaoIRRFUserControl.Visible = false;
            }
		}

        public SelecaoFuncionariosControl SelecaoFuncionariosControl
        {
            get { return selecaoFuncControl; }
            set { selecaoFuncControl = value; }
        }

        public DateTime DataInicial
		{
			get 
            {
                DateTime retorno = periodoTextBox.MesAno.DataInicial;
                // Start is shifted only for the 2º and 3º decêndios, e.g. 12/2006 with 2º checked
                // gives 11/12/2006.
                if (EhDez06 || EhDez07)
                {
                    if (rdoSegDecendio.Checked)
                    {
                        retorno = new DateTime(periodoTextBox.MesAno.DataInicial.Year,
                                                    periodoTextBox.MesAno.DataInicial.Month, 11);
                    }
                    else if (rdoTerDecendio.Checked)
                    {
                        retorno = new DateTime(periodoTextBox.MesAno.DataInicial.Year,
                                                    periodoTextBox.MesAno.DataInicial.Month, 21);
                    }
                }
                return retorno;
            }
		}

		public DateTime DataFinal
		{
			get 
            {
                DateTime retorno = periodoTextBox.MesAno.DataFinal;
                // In December 2006 the 1º ends on day 10, the 2º on day 20, and the 3º keeps the
                // month end. In December 2007 only the 1º is cut at day 10, because "2º e 3º
                // decêndios" runs from day 11 to the month end.
                if (EhDez06)
                {
                    if (rdoPrimDecendio.Checked)
                    {
                        retorno = new DateTime(periodoTextBox.MesAno.DataFinal.Year,
                        periodoTextBox.MesAno.DataFinal.Month, 10);
                    }
                    else if (rdoSegDecendio.Checked)
                    {
                        retorno = new DateTime(periodoTextBox.MesAno.DataFinal.Year,
                                periodoTextBox.MesAno.DataFinal.Month, 20);
                    }
                }
                else if (EhDez07)
                {
                    if (rdoPrimDecendio.Checked)
                    {
                        retorno = new DateTime(periodoTextBox.MesAno.DataFinal.Year,
                           periodoTextBox.MesAno.DataFinal.Month, 10);
                    }
                }
                return retorno;
            }
		}

        public FiltroIRRF FiltroIRRF
        {
            // A new filter is built on each read from the current dates and subcontrol state.
            get { return new FiltroIRRF()
            {
                DataInicial = this.DataInicial,
                DataFinal = this.DataFinal,
                TiposFolha = selecaoIRRFUserControl.TiposFolha,
                Totalizadores = selecaoIRRFUserControl.GetTotalizadores(),
                ListarRateioCC = selecaoIRRFUserControl.ListarRateio,
                TipoFiltro = selecaoIRRFUserControl.TipoFiltroAcumulador
            }; }
        }

		public DateTime DataPagamento
		{
			get { return dataPagamentoTextBox.Data; }
			set { dataPagamentoTextBox.Data = value; }
		}

        public bool EhDez06
        {
            get
            {
                // True only for period 12/2006.
                if (periodoTextBox.MesAno.Ano == 2006)
                    return periodoTextBox.MesAno.Mes == 12;
                return false;
            }

        }

        public bool EhDez07
        {
            get
            {
                if (periodoTextBox.MesAno.Ano == 2007)
                    return periodoTextBox.MesAno.Mes == 12;
                return false;
            }

        }

		protected override bool OnControleValido()
		{
			if (!base.OnControleValido())
				return false;
			// A zero start date means no period was entered; the user is told and focus returns to
			// the period box.
			DataForm form = FindForm() as DataForm;
			// Verificar o período informado
			if (DateTimeHelper.EhDataZerada(this.DataInicial))
			{
				form.MessageBox("O período deve ser informado.");
				form.SetFocusIn(this.periodoTextBox);
				return false;
			}

			return true;
		}

		private void sugereDatasCommand_CommandExecute(object sender, EventArgs e)
		{
            // December 2007 merges the 2º and 3º decêndios and hides the 3º, so a checked 3º is
            // moved to the 1º. In other months the buttons are enabled only for December 2006 and
            // keep their checked state.
            if (EhDez07)
            {
                rdoPrimDecendio.Enabled = true;
                if (rdoTerDecendio.Checked)
                {
                    rdoPrimDecendio.Checked = true;
                }
                rdoSegDecendio.Text = "2º e 3º decêndios";
                rdoSegDecendio.Enabled = true;
                rdoTerDecendio.Visible = false;
            }
            else
            {
                rdoPrimDecendio.Enabled = EhDez06;
                rdoSegDecendio.Enabled = EhDez06;
                rdoTerDecendio.Enabled = EhDez06;
                rdoTerDecendio.Visible = true;
                rdoSegDecendio.Text = "2º decêndio";
            }
            
            // Any entered period gives a start above MinValue, e.g. the label reads "01/12/2006  à
            // 10/12/2006" for the 1º decêndio of 12/2006.
            if (DataInicial > DateTime.MinValue)
			{
				if (atualizarDataPagamento)
					GeraSugestaoDataPagamento();
				
                periodoDescricaoLabel.Text =
						string.Format("{0:dd/MM/yyyy}  à  {1:dd/MM/yyyy}",
						DataInicial, DataFinal
						);
			}
			else
			{
				periodoDescricaoLabel.Text = string.Empty;
			}
		}

		/// <summary>
		/// Suggests a payment date from the decêndio or from the company's DARF due-date lookup,
		/// then raises it to today if it is earlier.
		/// </summary>
		private void GeraSugestaoDataPagamento()
		{
			atualizarDataPagamento = false;

            if (EhDez06)
            {
                if (rdoPrimDecendio.Checked)
                {
                    DataPagamento = new DateTime(DataInicial.Year, DataInicial.Month, 10);
                }
                else if (rdoSegDecendio.Checked)
                {
                    DataPagamento = new DateTime(DataInicial.Year, DataInicial.Month, 20);
                }
                else if (rdoTerDecendio.Checked)
                {
                    // Day 11 of the following month, e.g. 12/2006 gives 11/01/2007; the same rule
                    // gives 11/01/2008 for the merged December 2007 decêndios.
                    DataPagamento = new DateTime(DataInicial.Year, DataInicial.Month, 11);
                    DataPagamento = DataPagamento.AddMonths(1);
                }
            }
            else if (EhDez07)
            {
                if (rdoPrimDecendio.Checked)
                {
                    DataPagamento = new DateTime(DataInicial.Year, DataInicial.Month, 10);
                }
                else if (rdoSegDecendio.Checked)
                {
                    DataPagamento = new DateTime(DataInicial.Year, DataInicial.Month, 11);
                    DataPagamento = DataPagamento.AddMonths(1);
                }

            }
            else
            {
                // Outside the two Decembers, the due date comes from the current company's
                // context, using the IRRF or the PIS lookup by tax type.
                ContextoDARF contexto = new ContextoDARF(RadarInstance.EmpresaAtual);

                if (tipoDarf == TipoDARF.IRRF)
                {
                    this.DataPagamento = contexto.BuscaDataVencimentoDARF(this.DataInicial);
                }
                else
                {
                    this.DataPagamento = contexto.BuscaDataVencimentoDARFPis(this.DataInicial);
                }
            }
			
			// Caso a data de vencimento obtida seja anterior à data atual,
			// utilizar a data atual.
			this.DataPagamento = DateTimeHelper.MaiorData(this.DataPagamento, DateTimeHelper.Now);
		}

		/// <summary>
		/// Only arms the suggestion; the suggestion itself runs when the period box is validated.
		/// </summary>
		private void periodoTextBox_TextChanged(object sender, EventArgs e)
		{
			this.atualizarDataPagamento = true;
		}
	}
}
