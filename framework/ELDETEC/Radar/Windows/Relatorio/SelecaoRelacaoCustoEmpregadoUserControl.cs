/*
 * The filter of the employee cost report: the calculation's competência and kind of pay sheet, a
 * motive and reference that only a complementary sheet enables, the employee and rubrica
 * orderings, two multi-select boxes of rubrica groups, and thirteen check boxes for listing,
 * deducting, grouping and output. The constructor wires handlers that keep the dependent fields
 * consistent while the user edits. Read-only properties expose each value and the two Get methods
 * return the chosen group ids. InicializaControles writes a saved FiltroCustoEmpregado back,
 * BuscaMensagemErro names the first missing input and focuses its field, and ControleEhValido
 * shows that message.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The filter of the Relação de Custo do Empregado: the calculation (competência, kind, a complementary one's
	/// motive and reference), the rubricas listed and considered, the groups of rubricas, the charges and provisions,
	/// the grouping and order.
	/// </summary>
	public class SelecaoRelacaoCustoEmpregadoUserControl : DataUserControl
	{
		private readonly CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox { Name = "competenciaCalculoTextBox", Location = new Point(130, 8), Size = new Size(60, 20) };
		private readonly TipoFolhaComboBox tipoFolhaComboBox = new TipoFolhaComboBox { Name = "tipoFolhaComboBox", Location = new Point(130, 34), Size = new Size(190, 21) };
		/// <summary>
		/// Disabled until the kind of sheet is Complementar; the SelectedIndexChanged handler turns
		/// it and the reference box on and off together.
		/// </summary>
		private readonly TipoMotivoComplementarComboBox motivoComboBox = new TipoMotivoComplementarComboBox { Name = "tipoMotivoComplementarComboBox", Location = new Point(130, 61), Size = new Size(190, 21), Enabled = false };
		private readonly CompetenciaTextBox referenciaTextBox = new CompetenciaTextBox { Name = "referenciaTextBox", Location = new Point(130, 88), Size = new Size(60, 20), Enabled = false };
		private readonly TipoOrdenacaoFuncionarioComboBox ordenacaoFuncionarioComboBox = new TipoOrdenacaoFuncionarioComboBox { Name = "ordenacaoFuncionarioComboBox", Location = new Point(130, 114), Size = new Size(190, 21) };
		private readonly TipoOrdenacaoEventoComboBox ordenacaoEventoComboBox = new TipoOrdenacaoEventoComboBox { Name = "ordenacaoEventoComboBox", Location = new Point(130, 141), Size = new Size(190, 21) };
		/// <summary>
		/// Holds the chosen groups of proventos, read back as ushort ids by GetGruposProventos.
		/// </summary>
		private readonly EventoTextBoxSelecaoMultipla gruposProventosTextBox = new EventoTextBoxSelecaoMultipla { Name = "gruposProventosTextBox", Location = new Point(130, 168), Size = new Size(190, 20) };
		private readonly EventoTextBoxSelecaoMultipla gruposDescontosTextBox = new EventoTextBoxSelecaoMultipla { Name = "gruposDescontosTextBox", Location = new Point(130, 194), Size = new Size(190, 20) };
		/// <summary>
		/// Listing proventos is the only box checked by default.
		/// </summary>
		private readonly CheckBox incluirProventosCheckBox = Caixa("incluirProventosCheckBox", "Listar proventos", 8, 222, true);
		private readonly CheckBox incluirDescontosCheckBox = Caixa("incluirDescontosCheckBox", "Listar descontos", 180, 222, false);
		private readonly CheckBox considerarDescontosCheckBox = Caixa("considerarDescontosCheckBox", "Deduzir descontos do custo", 8, 244, false);
		private readonly CheckBox considerarDeducoesCheckBox = Caixa("considerarDeducoesCheckBox", "Deduzir INSS e IRRF retidos", 180, 244, false);
		private readonly CheckBox somenteGruposCheckBox = Caixa("somenteGruposCheckBox", "Somente grupos de rubricas", 8, 266, false);
		private readonly CheckBox agruparEventosCheckBox = Caixa("agruparEventosCheckBox", "Agrupar rubricas", 180, 266, false);
		private readonly CheckBox agruparDepartamentosCheckBox = Caixa("agruparDepartamentosCheckBox", "Agrupar departamentos", 8, 288, false);
		private readonly CheckBox agruparCentrosCustoCheckBox = Caixa("agruparCentrosCustoCheckBox", "Agrupar centros de custo", 180, 288, false);
		private readonly CheckBox listarRateioCheckBox = Caixa("listarRateioCheckBox", "Listar rateio por centro de custo", 8, 310, false);
		private readonly CheckBox ocultarEncargosCheckBox = Caixa("ocultarEncargosCheckBox", "Ocultar encargos", 8, 332, false);
		private readonly CheckBox listarProvisaoCheckBox = Caixa("listarProvisaoCheckBox", "Somar provisões", 180, 332, false);
		private readonly CheckBox somenteSimuladosCheckBox = Caixa("somenteSimuladosCheckBox", "Somente cálculos simulados", 8, 354, false);
		private readonly CheckBox multiJanelaCheckBox = Caixa("multiJanelaCheckBox", "Um relatório por empresa", 180, 354, false);

		/// <summary>
		/// Builds one auto-sized check box. It is static so that the field initializers above can
		/// call it, since in C# a field initializer cannot use instance members.
		/// </summary>
		private static CheckBox Caixa(string nome, string texto, int x, int y, bool marcada)
		{
			return new CheckBox { Name = nome, Text = texto, Location = new Point(x, y), AutoSize = true, Checked = marcada };
		}

		public SelecaoRelacaoCustoEmpregadoUserControl()
		{
			Size = new Size(400, 380);
			// When the kind leaves Complementar, the motive returns to NaoInformado and the
			// reference to MinValue, so stale values cannot stay in the disabled fields and reach
			// the properties below.
			tipoFolhaComboBox.SelectedIndexChanged += (s, e) =>
			{
				bool complementar = tipoFolhaComboBox.TipoFolhaSelecionado == TipoFolha.Complementar;
				motivoComboBox.Enabled = referenciaTextBox.Enabled = complementar;
				if (!complementar)
				{
					motivoComboBox.TipoMotivoComplementarSelecionado = TipoMotivoComplementar.NaoInformado;
					referenciaTextBox.Competencia = Competencia.MinValue;
				}
			};
			// Grouping by department and by cost centre exclude each other: checking one clears
			// the other. Clearing fires the other handler, but with Checked false it does nothing,
			// so the pair does not loop.
			agruparDepartamentosCheckBox.CheckedChanged += (s, e) => { if (agruparDepartamentosCheckBox.Checked) agruparCentrosCustoCheckBox.Checked = false; };
			agruparCentrosCustoCheckBox.CheckedChanged += (s, e) => { if (agruparCentrosCustoCheckBox.Checked) agruparDepartamentosCheckBox.Checked = false; };
			Controls.AddRange(new Control[]
			{
				new Label { Text = "Competência do cálculo:", Location = new Point(8, 11), AutoSize = true }, competenciaTextBox,
				new Label { Text = "Tipo de folha:", Location = new Point(8, 37), AutoSize = true }, tipoFolhaComboBox,
				new Label { Text = "Motivo:", Location = new Point(8, 64), AutoSize = true }, motivoComboBox,
				new Label { Text = "Referência:", Location = new Point(8, 91), AutoSize = true }, referenciaTextBox,
				new Label { Text = "Ordenar empregados:", Location = new Point(8, 117), AutoSize = true }, ordenacaoFuncionarioComboBox,
				new Label { Text = "Ordenar rubricas:", Location = new Point(8, 144), AutoSize = true }, ordenacaoEventoComboBox,
				new Label { Text = "Grupo de proventos:", Location = new Point(8, 171), AutoSize = true }, gruposProventosTextBox,
				new Label { Text = "Grupo de descontos:", Location = new Point(8, 197), AutoSize = true }, gruposDescontosTextBox,
				incluirProventosCheckBox, incluirDescontosCheckBox, considerarDescontosCheckBox, considerarDeducoesCheckBox, somenteGruposCheckBox,
				agruparEventosCheckBox, agruparDepartamentosCheckBox, agruparCentrosCustoCheckBox, listarRateioCheckBox, ocultarEncargosCheckBox,
				listarProvisaoCheckBox, somenteSimuladosCheckBox, multiJanelaCheckBox
			});
		}

		public TipoFolha TipoFolhaSelecionada { get { return tipoFolhaComboBox.TipoFolhaSelecionado; } }

		public Competencia CompetenciaCalculo { get { return competenciaTextBox.Competencia; } }

		public Competencia CompetenciaReferencia { get { return referenciaTextBox.Competencia; } }

		public TipoMotivoComplementar TipoMotivoComplementar { get { return motivoComboBox.TipoMotivoComplementarSelecionado; } }

		public bool AgruparEventos { get { return agruparEventosCheckBox.Checked; } }

		public bool AgruparDepartamentos { get { return agruparDepartamentosCheckBox.Checked; } }

		public bool AgruparCentroCustos { get { return agruparCentrosCustoCheckBox.Checked; } }

		public bool ListarRateioCentroCusto { get { return listarRateioCheckBox.Checked; } }

		public bool IncluirProventos { get { return incluirProventosCheckBox.Checked; } }

		public bool IncluirDescontos { get { return incluirDescontosCheckBox.Checked; } }

		public bool ConsiderarDescontos { get { return considerarDescontosCheckBox.Checked; } }

		public bool ConsiderarDeducoes { get { return considerarDeducoesCheckBox.Checked; } }

		public TipoOrdenacaoEvento TipoOrdenacaoEvento { get { return ordenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado; } }

		public bool GerarMultiJanelas { get { return multiJanelaCheckBox.Checked; } }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionarioSelecionada { get { return ordenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado; } }

		public bool SomenteSimulados { get { return somenteSimuladosCheckBox.Checked; } }

		public bool SomenteGruposDeRubricas { get { return somenteGruposCheckBox.Checked; } }

		public bool OcultarEncargos { get { return ocultarEncargosCheckBox.Checked; } }

		public bool ListarProvisao { get { return listarProvisaoCheckBox.Checked; } }

		public ushort[] GetGruposProventos()
		{
			// GetIdsSelecionados yields the ids as ushort, and ToArray gives a new array on each
			// call.
			return gruposProventosTextBox.GetIdsSelecionados<ushort>().ToArray();
		}

		public ushort[] GetGruposDescontos()
		{
			return gruposDescontosTextBox.GetIdsSelecionados<ushort>().ToArray();
		}

		public void InicializaControles(FiltroCustoEmpregado filtro)
		{
			if (filtro == null)
				filtro = new FiltroCustoEmpregado();
			competenciaTextBox.Competencia = filtro.CompetenciaCalculo;
			// The motive and reference are written after the kind, so when setting the kind fires
			// the handler and resets them, the saved values still end up in the fields.
			tipoFolhaComboBox.TipoFolhaSelecionado = filtro.TipoFolha;
			motivoComboBox.TipoMotivoComplementarSelecionado = filtro.TipoMotivoComplementar;
			referenciaTextBox.Competencia = filtro.Referencia;
			ordenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionario;
			ordenacaoEventoComboBox.TipoOrdenacaoEventoSelecionado = filtro.TipoOrdenacaoEventos;
			// A null group array becomes an empty one, which clears the selection.
			gruposProventosTextBox.SetIdsSelecionados(filtro.GruposProventos ?? new ushort[0]);
			gruposDescontosTextBox.SetIdsSelecionados(filtro.GruposDescontos ?? new ushort[0]);
			incluirProventosCheckBox.Checked = filtro.IncluirProventos;
			incluirDescontosCheckBox.Checked = filtro.IncluirDescontos;
			considerarDescontosCheckBox.Checked = filtro.ConsiderarDescontos;
			considerarDeducoesCheckBox.Checked = filtro.ConsiderarDeducoes;
			somenteGruposCheckBox.Checked = filtro.SomenteGruposDeRubricas;
			agruparEventosCheckBox.Checked = filtro.AgruparEventos;
			// If a saved filter has both groupings set, the order matters: departments are checked
			// first, then checking cost centres clears departments, leaving only cost centres
			// checked.
			agruparDepartamentosCheckBox.Checked = filtro.AgruparDepartamentos;
			agruparCentrosCustoCheckBox.Checked = filtro.AgruparCentrosCusto;
			listarRateioCheckBox.Checked = filtro.ListarRateioCentroCusto;
			ocultarEncargosCheckBox.Checked = filtro.OcultarEncargos;
			listarProvisaoCheckBox.Checked = filtro.ListarProvisao;
			somenteSimuladosCheckBox.Checked = filtro.SomenteSimulados;
			multiJanelaCheckBox.Checked = filtro.GerarMultiJanelas;
		}

		public string BuscaMensagemErro()
		{
			// The checks run in order and stop at the first failure: the competência, then the
			// kind of sheet, then the groups.
			if (CompetenciaCalculo == Competencia.MinValue)
			{
				competenciaTextBox.Focus();
				return "A competência do cálculo deve ser informada.";
			}
			// TipoFolha.Nenhum counts as no kind chosen.
			if (TipoFolhaSelecionada == TipoFolha.Nenhum)
			{
				tipoFolhaComboBox.Focus();
				return "O tipo de folha deve ser informado.";
			}
			// The groups are required only when the report is limited to them, and one group of
			// either side is enough. For example, one group of proventos and none of descontos
			// passes.
			if (SomenteGruposDeRubricas && GetGruposProventos().Length == 0 && GetGruposDescontos().Length == 0)
			{
				gruposProventosTextBox.Focus();
				return "Nenhuma rubrica foi informada nos grupos.";
			}
			return string.Empty;
		}

		public bool ControleEhValido()
		{
			string mensagem = BuscaMensagemErro();
			if (mensagem.Length == 0)
				return true;
			// FindForm gives the owner window. The field at fault already has focus from
			// BuscaMensagemErro when the box appears.
			MessageBox.Show(FindForm(), mensagem, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			return false;
		}

		public void SetFocusNoPrimeiroControle()
		{
			competenciaTextBox.Focus();
		}
	}
}
