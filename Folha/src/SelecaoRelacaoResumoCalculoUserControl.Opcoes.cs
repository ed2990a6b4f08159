/*
 * Adds to the INSS and FGTS summary panel a no-page-break option, a supplementary-payroll option
 * with its reason and calculation, and a simulated-only option, built in code rather than in the
 * designer. The four-argument constructor attaches these controls and ties the reason and
 * calculation pickers to the supplementary checkbox. The two InicializaControles overloads feed a
 * saved INSS or FGTS filter into one shared Inicializa. The getters then read the choices back,
 * and ControlesValidos checks them before use.
 */
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK;
using WK.Windows.Forms;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoFGTS;
using static ELDETEC.Radar.Folha.Relatorio.Leiaute.DocumentoRelacaoINSS;

namespace Folha
{
	/// <summary>
	/// The options the lists of INSS and FGTS (SelecaoLeiauteRelacaoINSSForm, SelecaoLeiauteRelacaoFGTSForm)
	/// add to the panel: no page breaks, the complementary pay sheets (their motive and calculation) and the
	/// simulated calculations only; and the filters' reading and checking.
	/// </summary>
	public partial class SelecaoRelacaoResumoCalculoUserControl
	{
		/// <summary>
		/// Field initializers create these controls before any constructor body runs; the
		/// four-argument constructor adds them to Controls.
		/// </summary>
		private readonly CheckBox semQuebraPagCheckBox = new CheckBox { Name = "semQuebraPagCheckBox", Text = "Listar sem quebra de página", Location = new Point(11, 159), AutoSize = true };
		private readonly CheckBox folhaComplementarCheckBox = new CheckBox { Name = "folhaComplementarCheckBox", Text = "Listar folha complementar", Location = new Point(11, 182), AutoSize = true };
		private readonly Label labelMotivo = new Label { Text = "Motivo:", Location = new Point(8, 210), AutoSize = true };
		/// <summary>
		/// Starts disabled and is enabled only while the supplementary checkbox is checked.
		/// </summary>
		private readonly TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox = new TipoMotivoComplementarComboBox { Name = "tipoMotivoComplementarComboBox", Location = new Point(120, 206), Width = 216, Enabled = false };
		private readonly Label labelReferencia = new Label { Text = "Cálculo complementar:", Location = new Point(8, 237), AutoSize = true };
		private readonly CalculoTextBox referenciaTextBox = new CalculoTextBox { Name = "referenciaTextBox", Location = new Point(120, 233), Width = 90, Enabled = false };
		private readonly CheckBox somenteSimuladosCheckBox = new CheckBox { Name = "somenteSimuladosCheckBox", Text = "Somente cálculos simulados", Location = new Point(11, 260), AutoSize = true };

		/// <summary>
		/// The three-argument constructor runs first, so this body finds the inherited controls
		/// already in place and only adds its own.
		/// </summary>
		public SelecaoRelacaoResumoCalculoUserControl(bool permiteAgruparAliquotas, bool permiteSepararGrrf, bool permiteRateioCC, bool permiteFolhaComplementar)
			: this(permiteAgruparAliquotas, permiteSepararGrrf, permiteRateioCC)
		{
			folhaComplementarCheckBox.Enabled = permiteFolhaComplementar;
			tipoMotivoComplementarComboBox.TipoFolha = TipoFolha.Complementar;
			// The reference picker offers only supplementary calculations, simulated ones
			// included.
			referenciaTextBox.Filtro = new CalculoFiltro { TipoFolha = TipoFolha.Complementar, IncluirSimulado = true };
			// Toggling only enables or disables the pickers and never clears them, which is why
			// the getters test Checked rather than trusting the pickers' values.
			folhaComplementarCheckBox.CheckedChanged += (s, e) =>
			{
				tipoMotivoComplementarComboBox.Enabled = folhaComplementarCheckBox.Checked;
				referenciaTextBox.Enabled = folhaComplementarCheckBox.Checked;
			};
			Controls.AddRange(new Control[] { semQuebraPagCheckBox, folhaComplementarCheckBox, labelMotivo, tipoMotivoComplementarComboBox, labelReferencia, referenciaTextBox, somenteSimuladosCheckBox });
			// Keeps the current width and raises the height to 285 so the lowest added checkbox,
			// at y 260, fits.
			Size = new Size(Size.Width, 285);
		}

		public bool ListarSemQuebraPag
		{
			get { return semQuebraPagCheckBox.Checked; }
		}

		public bool ListarFolhaComplementar
		{
			get { return folhaComplementarCheckBox.Checked; }
		}

		public TipoMotivoComplementar TipoMotivoComplementar
		{
			// NaoInformado whenever the box is unchecked, even if the combo still holds a reason
			// from before.
			get { return folhaComplementarCheckBox.Checked ? tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado : TipoMotivoComplementar.NaoInformado; }
		}

		/// <summary>The complementary calculation chosen (0: every one of the motive).</summary>
		public uint ReferenciaFolhaComplementar
		{
			// 0 whenever the box is unchecked, the same value as no calculation chosen.
			get { return folhaComplementarCheckBox.Checked ? referenciaTextBox.IdCalculo : 0u; }
		}

		public bool SomenteSimulados
		{
			get { return somenteSimuladosCheckBox.Checked; }
		}

		public void InicializaControles(FiltroRelacaoINSS filtro)
		{
			// The INSS filter has no GRRF option, so false is passed and the GRRF checkbox ends up
			// unchecked.
			Inicializa(filtro.Competencia, filtro.OrdenacaoFuncionarioTipo, filtro.AgruparAliquotas, false, filtro.ListarRateioCentroCusto, filtro.GerarMultiJanelas,
				filtro.ListarSemQuebraPag, filtro.ListarFolhaComplementar, filtro.TipoMotivoComplementar, filtro.ReferenciaFolhaComplementar, filtro.SomenteSimulados);
		}

		public void InicializaControles(FiltroRelacaoFGTS filtro)
		{
			Inicializa(filtro.Competencia, filtro.OrdenacaoFuncionarioTipo, filtro.AgruparAliquotas, filtro.SepararValoresGRRF, filtro.RateioPorCentroDeCusto, filtro.GerarMultiJanelas,
				filtro.ListarSemQuebraPag, filtro.ListarFolhaComplementar, filtro.TipoMotivoComplementar, filtro.ReferenciaFolhaComplementar, filtro.SomenteSimulados);
		}

		/// <summary>
		/// Each option whose checkbox can be disabled is restored only if that checkbox is enabled,
		/// so a disabled option never comes back checked. The no-page-break and simulated-only
		/// boxes have no such guard.
		/// </summary>
		private void Inicializa(Competencia competencia, TipoOrdenacaoFuncionario ordenacao, bool agruparAliquotas, bool grrf, bool rateio, bool multiJanela,
			bool semQuebra, bool complementar, TipoMotivoComplementar motivo, uint referencia, bool simulados)
		{
			periodoTextBox.Competencia = competencia ?? Competencia.MinValue;
			tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = ordenacao;
			agruparAliquotasCheckBox.Checked = agruparAliquotas && agruparAliquotasCheckBox.Enabled;
			grrfCheckBox.Checked = grrf && grrfCheckBox.Enabled;
			rateioCentroDeCustoCheckBox.Checked = rateio && rateioCentroDeCustoCheckBox.Enabled;
			multiJanelaCheckBox.Checked = multiJanela && multiJanelaCheckBox.Enabled;
			semQuebraPagCheckBox.Checked = semQuebra;
			// A change in Checked raises CheckedChanged, which enables or disables the pickers
			// before their values are restored below.
			folhaComplementarCheckBox.Checked = complementar && folhaComplementarCheckBox.Enabled;
			// Reason and calculation are restored even when the supplementary option stays
			// unchecked; the getters then ignore them.
			tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado = motivo;
			referenciaTextBox.IdCalculo = referencia;
			somenteSimuladosCheckBox.Checked = simulados;
		}

		/// <summary>The period must be given; a complementary pay sheet needs its motive.</summary>
		public bool ControlesValidos()
		{
			// Covers both an unset period and a blank box; for example, an empty box reading
			// MinValue fails here before the reason is looked at.
			if (periodoTextBox.Competencia == null || periodoTextBox.Competencia == Competencia.MinValue)
			{
				((BaseForm)FindForm()).MessageBox("Nenhum período foi informado.");
				periodoTextBox.Focus();
				return false;
			}
			// The reason is required only with the supplementary option checked; a reference of 0
			// still passes, meaning every calculation of that reason.
			if (folhaComplementarCheckBox.Checked && tipoMotivoComplementarComboBox.TipoMotivoComplementarSelecionado == TipoMotivoComplementar.NaoInformado)
			{
				((BaseForm)FindForm()).MessageBox("Nenhum motivo da folha complementar foi informado.");
				tipoMotivoComplementarComboBox.Focus();
				return false;
			}
			return true;
		}

		public void SetFocusNoPrimeiroControle()
		{
			// Gives focus to the period box, the same field ControlesValidos focuses on its first
			// failure.
			periodoTextBox.Focus();
		}
	}
}
