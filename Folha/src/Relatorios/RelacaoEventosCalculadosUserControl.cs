/*
 * Gathers filter options for a report of calculated events: competence range, folha type,
 * complementary motive with its reference calculation, selected rubrics, ordering choices and
 * listing flags, all read back through the properties in the designer half. The constructor adapts
 * the checkbox layout to the report kind and, when a company is open, sets up company-dependent
 * options. InicializaControles fills the controls from a saved FiltroEventosCalculados. Validation
 * goes through OnControleValido, which asks BuscaMensagemErro for the first problem and shows it
 * on the parent form.
 */
using WK;
using WK.Windows.Forms;

using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using Folha.Relatorio;
using System.Windows.Forms;

namespace Folha.Relatorios
{
	public partial class RelacaoEventosCalculadosUserControl : DataUserControl
	{
		public RelacaoEventosCalculadosUserControl(TipoRelatorioEventoCalculado tipoRelEveCalc) 
		{
			InitializeComponent();
			// For RelEveCalculado, the multi-company checkbox moves up into the reference-only
			// slot (Y 202) and that checkbox is hidden; otherwise it keeps the rateio slot (Y
			// 225), rateio is hidden, and the reference-only option is shown.
			if (tipoRelEveCalc == TipoRelatorioEventoCalculado.RelEveCalculado)
			{
				multiJanelaCheckBox.Location = new System.Drawing.Point(this.multiJanelaCheckBox.Location.X, this.valorRefCheckBox.Location.Y);
				valorRefCheckBox.Visible = false;
			}
			else
			{
				multiJanelaCheckBox.Location = new System.Drawing.Point(this.multiJanelaCheckBox.Location.X, this.rateioCCCheckBox.Location.Y);
				this.rateioCCCheckBox.Visible = false;
				this.valorRefCheckBox.Visible = true;
			}

			if (ELDETEC.Radar.RadarInstance.TemEmpresaAberta)
			{
				// Splitting reports per company is allowed only when the current company's
				// customization has CopiaEscritorio set.
				this.multiJanelaCheckBox.Enabled = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual).CopiaEscritorio;

				ELDETEC.Radar.Objetos.CalculoFiltro filtro = new CalculoFiltro();
				filtro.TipoFolha = TipoFolha.Nenhum;
				this.competenciaTextBox.Filtro = filtro;
			}
		}

		internal bool ControleEhValido()
		{
			return this.OnControleValido();
		}


		/// <summary>
		/// Motive and reference calculation are assigned after the folha type, so if setting the
		/// type triggers tipoFolhaComboBox_SelectedIndexChanged, its clearing runs before the saved
		/// values are restored.
		/// </summary>
		public void InicializaControles(FiltroEventosCalculados filtro)
		{
			this.competenciaInicialTextBox.Competencia = filtro.CompetenciaCalculoInicial;
			this.tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolhaSelecionada;
			this.rubricaTextBox.SetIdsSelecionados<ushort>((System.Collections.Generic.IList<ushort>)filtro.EventosSelecionados);
			this.tipoOrdenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado = filtro.TipoOrdenacaoEventosSelecionada;
			this.tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionarioSelecionada;
			this.tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolhaSelecionada;
			this.competenciaInicialTextBox.Competencia = filtro.CompetenciaCalculoInicial;
			this.competenciaFinalTextBox.Competencia = filtro.CompetenciaCalculoFinal;
			this.competenciaTextBox.IdCalculo = filtro.IdCalculoReferencia;
			this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = filtro.TipoMotivoComplementar;
			this.valorRefCheckBox.Checked = filtro.EhValorReferencia;
			this.somenteSimuladosCheckBox.Checked = filtro.SomenteSimulados;
			this.rateioCCCheckBox.Checked = filtro.ListarRateioCentroCusto;
			this.semQuebraPagCheckBox.Checked = filtro.ListarSemQuebraPag;
			
		}

		/// <summary>
		/// An empty string means valid. Checks run in order, so a missing initial competence is
		/// reported before a missing folha type, and focus moves to the offending control.
		/// </summary>
		public string BuscaMensagemErro()
		{
			if (DateTimeHelper.EhDataZerada(this.CompetenciaCalculoInicial.DataInicial))
			{
				this.competenciaInicialTextBox.Focus();
				return ("Competência inicial não informada.");
			}
			else if (this.TipoFolhaSelecionada == TipoFolha.Nenhum)
			{
				this.tipoFolhaComboBox.Focus();
				return ("Tipo de folha não informada.");
			}
			else
				return string.Empty;
		}

		protected override bool OnControleValido()
		{
			string erro = BuscaMensagemErro();
			// On error, the message is shown through the form returned by FindForm, cast to
			// BaseForm, and the base check is skipped.
			if (erro != string.Empty)
			{
				((BaseForm)this.FindForm()).MessageBox(erro);
				return false;
			}
			return base.OnControleValido();
		}

		private bool validaCompetencias(bool exibirMsgErro)
		{
			if (DateTimeHelper.EhDataZerada(this.CompetenciaCalculoInicial.DataInicial))
			{
				if (exibirMsgErro)
				{
					throw new WKConsistenciaException("Competência inicial não informada.");
				}
				return false;
			}
			else if (!DateTimeHelper.EhDataZerada(this.CompetenciaCalculoFinal.DataInicial) && (this.CompetenciaCalculoFinal < this.CompetenciaCalculoInicial))
			{
				if (exibirMsgErro)
				{
					throw new WKConsistenciaException("Competência final não pode ser menor que a competencia inicial.");
				}
				return false;
			}

			return true;
		}
	

		private void tipoFolhaComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Motive and reference calculation apply only to Complementar folhas; any other type
			// disables them and resets them to NaoInformado and Competencia.MinValue.
			this.tipoMotivoComplementarComboBox.Enabled = this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar;
			this.competenciaTextBox.Enabled = this.tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar;
			
			if (this.tipoFolhaComboBox.TipoFolhaSelecionado != TipoFolha.Complementar)
			{
				this.tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = TipoMotivoComplementar.NaoInformado;
				this.competenciaTextBox.CompetenciaSelecionada = Competencia.MinValue;
			}
		}

		public void SetFocusNoPrimeiroControle()
		{
			this.competenciaInicialTextBox.Focus();
		}
	}
}
