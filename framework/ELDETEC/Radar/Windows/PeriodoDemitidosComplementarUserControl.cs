/*
 * Builds in code a panel that collects the options for printing termination documents and exposes
 * them as read-only properties. InicializaContoles loads a FiltroDocumentoRescisao into the
 * controls, and the getters read them back. The complement dates and motive are enabled only while
 * Complementares is checked, and their getters return MinValue otherwise. The responsible list is
 * filled on load from the open company, and OnMudouModeloSelecionado stores a flag that forces
 * items without value to print.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows.Relatorio;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The filter of the documents of terminations: the period of the dismissals, the kinds (normal,
	/// complementary with the period and motive of the complement, simulated), the order, how items
	/// without value print and the responsible who signs. AlterouCheck: a kind or period changed.
	/// </summary>
	public class PeriodoDemitidosComplementarUserControl : UserControl
	{
		/// <summary>
		/// Fixed locations and sizes lay the controls out in rows by hand: dismissal period, kinds,
		/// complement period, motive, order, zeros and responsible.
		/// </summary>
		private readonly DataTextBox dataInicialTextBox = new DataTextBox { Name = "dataInicialTextBox", Location = new Point(110, 8), Size = new Size(88, 20) };
		private readonly DataTextBox dataFinalTextBox = new DataTextBox { Name = "dataFinalTextBox", Location = new Point(230, 8), Size = new Size(88, 20) };
		/// <summary>
		/// Normais starts checked, so a fresh panel selects normal terminations.
		/// </summary>
		private readonly CheckBox normalCheckBox = new CheckBox { Name = "normalCheckBox", Text = "Normais", Location = new Point(8, 36), AutoSize = true, Checked = true };
		private readonly CheckBox complementarCheckBox = new CheckBox { Name = "complementarCheckBox", Text = "Complementares", Location = new Point(110, 36), AutoSize = true };
		private readonly CheckBox simuladaCheckBox = new CheckBox { Name = "simuladaCheckBox", Text = "Simuladas", Location = new Point(240, 36), AutoSize = true };
		private readonly DataTextBox complementoInicialTextBox = new DataTextBox { Name = "complementoInicialTextBox", Location = new Point(110, 62), Size = new Size(88, 20) };
		private readonly DataTextBox complementoFinalTextBox = new DataTextBox { Name = "complementoFinalTextBox", Location = new Point(230, 62), Size = new Size(88, 20) };
		private readonly TipoMotivoComplementarComboBox motivoComboBox = new TipoMotivoComplementarComboBox { Name = "motivoComboBox", Location = new Point(110, 88), Width = 208 };
		private readonly SelecaoOrdenacaoFuncionarioUserControl ordenacaoUserControl = new SelecaoOrdenacaoFuncionarioUserControl { Name = "ordenacaoUserControl", Location = new Point(4, 114) };
		private readonly CheckBox zeradosCheckBox = new CheckBox { Name = "zeradosCheckBox", Text = "Demonstrar verbas com valor zerado", Location = new Point(8, 148), AutoSize = true };
		private readonly ComboBox responsavelComboBox = new ComboBox { Name = "responsavelComboBox", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(110, 172), Width = 208 };
		/// <summary>
		/// Set by OnMudouModeloSelecionado; while true, TipoTratamento gives Imprimir whatever
		/// zeradosCheckBox says.
		/// </summary>
		private bool versao2;

		public PeriodoDemitidosComplementarUserControl()
		{
			Size = new Size(400, 204);
			Controls.AddRange(new Control[] { new Label { Text = "Demissões:", Location = new Point(8, 11), AutoSize = true }, dataInicialTextBox,
				new Label { Text = "até", Location = new Point(204, 11), AutoSize = true }, dataFinalTextBox, normalCheckBox, complementarCheckBox, simuladaCheckBox,
				new Label { Text = "Complementos:", Location = new Point(8, 65), AutoSize = true }, complementoInicialTextBox,
				new Label { Text = "até", Location = new Point(204, 65), AutoSize = true }, complementoFinalTextBox,
				new Label { Text = "Motivo:", Location = new Point(8, 91), AutoSize = true }, motivoComboBox, ordenacaoUserControl, zeradosCheckBox,
				new Label { Text = "Responsável:", Location = new Point(8, 175), AutoSize = true }, responsavelComboBox });
			// Each kind check re-evaluates the complement fields before raising AlterouCheck, so
			// handlers find the panel already enabled or disabled.
			foreach (CheckBox check in new[] { normalCheckBox, complementarCheckBox, simuladaCheckBox })
				check.CheckedChanged += (s, e) => { HabilitaComplemento(); OnAlterouCheck(); };
			// The dates raise AlterouCheck when the focus leaves them, not as they change.
			dataInicialTextBox.Leave += (s, e) => OnAlterouCheck();
			dataFinalTextBox.Leave += (s, e) => OnAlterouCheck();
			responsavelComboBox.DisplayMember = "Nome";
			// Brings the complement fields in line with the starting check states: disabled, since
			// Complementares starts unchecked.
			HabilitaComplemento();
		}

		/// <summary>A kind or period of the terminations changed.</summary>
		public event EventHandler AlterouCheck;

		private void OnAlterouCheck()
		{
			if (AlterouCheck != null)
				AlterouCheck(this, EventArgs.Empty);
		}

		private void HabilitaComplemento()
		{
			// One assignment chain keeps both complement dates and the motive enabled exactly
			// while Complementares is checked.
			complementoInicialTextBox.Enabled = complementoFinalTextBox.Enabled = motivoComboBox.Enabled = complementarCheckBox.Checked;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Clearing first keeps repeated loads from duplicating entries; the leading empty item
			// lets the user choose no responsible, which IdResponsavel reads as 0.
			responsavelComboBox.Items.Clear();
			responsavelComboBox.Items.Add(string.Empty);
			// Without an open company only the empty item is offered.
			if (RadarInstance.TemEmpresaAberta)
				responsavelComboBox.Items.AddRange(new ResponsavelBiz(RadarInstance.EmpresaAtual).Busca().Cast<object>().ToArray());
		}

		public DateTime DataInicial { get { return dataInicialTextBox.Data; } }

		public DateTime DataFinal { get { return dataFinalTextBox.Data; } }

		/// <summary>
		/// With Complementares unchecked the complement period reads as DateTime.MinValue, whatever
		/// the disabled boxes still hold.
		/// </summary>
		public DateTime DataInicialComplemento { get { return complementarCheckBox.Checked ? complementoInicialTextBox.Data : DateTime.MinValue; } }

		public DateTime DataFinalComplemento { get { return complementarCheckBox.Checked ? complementoFinalTextBox.Data : DateTime.MinValue; } }

		public TipoMotivoComplementar TipoMotivo
		{
			// No motive selected reads as NaoInformado.
			get { return motivoComboBox.SelectedEnumValue == null ? TipoMotivoComplementar.NaoInformado : (TipoMotivoComplementar)motivoComboBox.SelectedEnumValue; }
		}

		public bool EhComplementar { get { return complementarCheckBox.Checked; } }

		public bool EhNormal { get { return normalCheckBox.Checked; } }

		public bool EhSimulada { get { return simuladaCheckBox.Checked; } }

		/// <summary>Items without value print with "Demonstrar verbas com valor zerado" (and always in the term of Portaria 1057).</summary>
		public TipoTratamentoVerbaRescisoriaValorZerado TipoTratamento
		{
			// Example: zeros unchecked but a version 2 model chosen gives Imprimir; both off gives
			// NaoImprimir.
			get { return zeradosCheckBox.Checked || versao2 ? TipoTratamentoVerbaRescisoriaValorZerado.Imprimir : TipoTratamentoVerbaRescisoriaValorZerado.NaoImprimir; }
		}

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get { return ordenacaoUserControl.TipoOrdenacaoFuncionario; } }

		public bool DemonstrarValoresZerados { get { return zeradosCheckBox.Checked; } }

		public uint IdResponsavel
		{
			// The empty first item, or no selection, is not a Responsavel and yields 0.
			get { return responsavelComboBox.SelectedItem is Responsavel ? ((Responsavel)responsavelComboBox.SelectedItem).Id : 0; }
		}

		/// <summary>Shows the filter's values.</summary>
		public void InicializaContoles(FiltroDocumentoRescisao filtro)
		{
			// A null filter shows the defaults of a new FiltroDocumentoRescisao.
			if (filtro == null)
				filtro = new FiltroDocumentoRescisao();
			dataInicialTextBox.Data = filtro.DataInicial;
			dataFinalTextBox.Data = filtro.DataFinal;
			complementoInicialTextBox.Data = filtro.DataInicialComplemento;
			complementoFinalTextBox.Data = filtro.DataFinalComplemento;
			motivoComboBox.SelectedEnumValue = filtro.TipoMotivoComplementar;
			// Normais is checked when the filter asks for normal terminations or for neither other
			// kind, so one kind always ends up checked: complementary only leaves Normais off,
			// nothing set turns it on.
			normalCheckBox.Checked = filtro.SomenteRescisaoNormal || (!filtro.SomenteRescisaoComplementar && !filtro.SomenteRescisaoSimulada);
			// Setting the checks raises CheckedChanged for each box whose state changes, which
			// re-enables the complement fields and raises AlterouCheck.
			complementarCheckBox.Checked = filtro.SomenteRescisaoComplementar;
			simuladaCheckBox.Checked = filtro.SomenteRescisaoSimulada;
			ordenacaoUserControl.TipoOrdenacaoFuncionario = filtro.TipoOrdenacaoFuncionario;
			zeradosCheckBox.Checked = filtro.DemonstrarValoresZerados;
		}

		/// <summary>The model chosen is a term of Portaria 1057 (TRV), which prints the items without value.</summary>
		public void OnMudouModeloSelecionado(bool ehVersao2)
		{
			// Only stored; it takes effect the next time TipoTratamento is read.
			versao2 = ehVersao2;
		}

		public void SetFocusNoPrimeiroControle()
		{
			// Puts the focus on the initial dismissal date, the panel's first field.
			dataInicialTextBox.Focus();
		}
	}
}
