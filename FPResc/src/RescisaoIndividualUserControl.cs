/*
 * Edits one employee's termination, with a grid of terminations above a panel of fields. The
 * editor's events carry a Rescisao record between the two: OnMostraRegistros fills the fields from
 * the record and OnRecuperaRegistros writes them back. Leaving the employee, motive or date boxes
 * reruns the base-class rules for the notice days, the projected date and the payment date.
 * Calcula validates the fields, asks whether to keep values, runs the checks and passes a tag to
 * editor.Grava. A save or delete reloads the grid and returns to insertion, and each company that
 * opens rebuilds the filter.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Remoting;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPResc
{
	/// <summary>
	/// The termination of one employee: the list of the terminations of the period and, below it,
	/// the employee, the motive, the dismissal and notice dates; the notice days, the projected
	/// date and the payment date follow from the base control's rules. OK computes and saves the
	/// termination payslip (RescisaoBiz.Grava), Simular computes it without keeping it.
	/// </summary>
	public class RescisaoIndividualUserControl : RescisaoUserControl
	{
		/// <summary>
		/// The one editor of this control, also handed to the base class through Editor and to the
		/// grid as its Editor.
		/// </summary>
		private readonly RescisaoIndividualRegistroEditor editor;
		private WKGrid wkGrid;
		private WKSplitter horzSplitter;
		private Panel dataPanel;
		private Label acaoLabel;
		private FuncionarioSelecaoTextBox funcionarioTextBox;
		private MotivoRescisaoTextBox motivoRescisaoTextBox;
		private DataTextBox dataDemissaoTextBox;
		private Label avisoPrevioLabel;
		private DataTextBox dataAvisoPrevioTextBox;
		private Label diasAvisoPrevioLabel;
		private Label avisoProjetadoLabel;
		private DataTextBox dataPagamentoTextBox;
		private Button informacoesAdicionaisButton;
		private Button simularButton;
		private Button okButton;
		private Button cancelarButton;
		private FormValidator formValidator;

		/// <summary>What Informações Adicionais gave for the termination on screen.</summary>
		private RescisaoInformacaoAdicional informacaoAdicional = new RescisaoInformacaoAdicional();
		/// <summary>
		/// Month counts from Informações Adicionais. They are kept beside informacaoAdicional,
		/// loaded from the record in OnMostraRegistros and written back in OnRecuperaRegistros.
		/// </summary>
		private ushort qtdMesesBancoHoras, qtdMesesGratificacoes, qtdMesesReajusteColetivo;

		public RescisaoIndividualUserControl()
		{
			editor = new RescisaoIndividualRegistroEditor();
			InitializeComponent();
			// A helper for the current company, so FiltroHelper is set from the start;
			// AdicionaCamposFiltro replaces it with one that has the fields.
			editor.FiltroHelper = new FiltroHelper<Rescisao>("Rescisões", RadarInstance.EmpresaAtual);
			editor.FiltroHelper.OnFiltrar += OnFiltrar;
			wkGrid.Editor = editor;
			editor.MostraRegistros += OnMostraRegistros;
			editor.RecuperaRegistros += OnRecuperaRegistros;
			// After a save or delete the list reloads and the editor starts a blank insertion.
			editor.RegistrosGravados += (s, e) => { wkGrid.Reload(); editor.OnInclusao(); };
			editor.RegistrosExcluidos += (s, e) => { wkGrid.Reload(); editor.OnInclusao(); };
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			PodeExcluir = true;
			// With no company open, the filter fields and the list wait for OnInicializouEmpresa.
			if (RadarInstance.TemEmpresaAberta)
			{
				AdicionaCamposFiltro(RadarInstance.EmpresaAtual);
				AtualizaGridRescisoes();
			}
		}

		internal override RescisaoRegistroEditor Editor { get { return editor; } }

		public override Label AcaoLabel { get { return acaoLabel; } }

		public override Button AcceptButton { get { return okButton; } }

		public override Button CancelButton { get { return cancelarButton; } }

		public override Button SimularButton { get { return simularButton; } }

		public override Control DataParentControl { get { return dataPanel; } }

		public override WKGrid Grid { get { return wkGrid; } }

		public override void SetFocusInPrimeiroControle()
		{
			funcionarioTextBox.Focus();
		}

		/// <summary>The filter offers the terminations of the list (its fields: employee, motive, dates).</summary>
		public override void SetDataSourceFiltro()
		{
			// ToList gives the filter its own list of the grid's current terminations.
			editor.FiltroHelper.SetDataSource(((IEnumerable)editor.DataSource).Cast<Rescisao>().ToList());
		}

		public override void AdicionaCamposFiltro(AbreEmpresaResult empresa)
		{
			// A new helper per company, so the fields and their lookups belong to the company just
			// opened.
			editor.FiltroHelper = new FiltroHelper<Rescisao>("Rescisões", empresa);
			editor.FiltroHelper.OnFiltrar += OnFiltrar;
			// The employee is the primary field and takes several employees, matched by Id.
			editor.FiltroHelper.AdicionaCampo(r => r.IdFuncionario).ComPrioridade(PrioridadeFiltro.Primaria).ComDescricao(Funcionario.DescricaoTelaUpper + ": ").ComControl("re_func")
				.F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id, null);
			editor.FiltroHelper.AdicionaCampo(r => r.CodigoMotivo).ComDescricao("Motivo:").ComControl("re_mot").F4TextBox<MotivoRescisaoTextBox>();
			editor.FiltroHelper.AdicionaCampo(r => r.DataDemissao).ParaFiltragem(TipoFiltro.Intervalo).ComDescricao("Demissão:").ComControl("re_dem").DataTextBox(TipoDataTextBox.Normal);
			editor.FiltroHelper.AdicionaCampo(r => r.DataPagamento).ParaFiltragem(TipoFiltro.Intervalo).ComDescricao("Pagamento:").ComControl("re_pag").DataTextBox(TipoDataTextBox.Normal);
			// The data source is set before MontarForm builds the filter form.
			SetDataSourceFiltro();
			FiltroForm = editor.FiltroHelper.MontarForm("Filtro de Rescisões");
		}

		public override uint[] GetIdsFuncionariosFiltrados()
		{
			// Distinct because one employee can have several terminations in the list; records for
			// employees 7, 7 and 9 give {7, 9}.
			return ((IEnumerable)editor.DataSource).Cast<Rescisao>().Select(r => r.IdFuncionario).Distinct().ToArray();
		}

		#region Regras da tela

		private Funcionario FuncionarioTela
		{
			// Read again from FuncionarioBiz on every get; an IdFuncionario of 0 means no employee
			// and gives null.
			get { return RadarInstance.TemEmpresaAberta && funcionarioTextBox.IdFuncionario != 0 ? editor.FuncionarioBiz.Le(funcionarioTextBox.IdFuncionario) : null; }
		}

		private MotivoRescisao MotivoTela
		{
			get { return motivoRescisaoTextBox.MotivoRescisaoSelecionado; }
		}

		/// <summary>
		/// The employee's notice (FPAviso) fills the motive and the dates when they are still empty.
		/// </summary>
		private void PreencheAvisoPrevio()
		{
			// Only during an insertion, so an existing termination never takes values from the
			// notice.
			if (!editor.EmInclusao || FuncionarioTela == null)
				return;
			AvisoPrevio aviso = editor.AvisoPrevioBiz.Existe(FuncionarioTela.Id);
			if (aviso == null)
				return;
			if (MotivoTela == null)
				motivoRescisaoTextBox.SetIdsSelecionados(new[] { aviso.CodigoMotivo.ToString("00") });
			// DateTime.MinValue marks an empty date box, so only blank dates are filled and typed
			// dates stay.
			if (dataDemissaoTextBox.Data == DateTime.MinValue)
				dataDemissaoTextBox.Data = aviso.DataDemissao;
			if (dataAvisoPrevioTextBox.Data == DateTime.MinValue)
				dataAvisoPrevioTextBox.Data = aviso.DataComunicacao;
		}

		/// <summary>
		/// The notice days, the projected notice end and the payment date of what is on screen,
		/// by the base control's rules.
		/// </summary>
		private void CalculaDatas()
		{
			Funcionario funcionario = FuncionarioTela;
			MotivoRescisao motivo = MotivoTela;
			DateTime demissao = dataDemissaoTextBox.Data;
			// Base-class values reset before the rules run; DiasAvisoPrevio is left to the base
			// methods called below, and the count returned by GetQuantidadeDiasAvisoPrevio only
			// appears as the days still to be computed.
			VerbaRescisoria = null;
			DiasAvisoPrevioClausulaSindical = 0;
			DiasAvisoPrevio = 0;
			bool comAviso = MostrarCampoDataAvisoPrevio(funcionario, demissao, motivo);
			// The notice date can only be edited with an employee and a motive and when the base
			// rule asks for it; once disabled its date is cleared so an old date is not written to
			// the record.
			dataAvisoPrevioTextBox.Enabled = avisoPrevioLabel.Enabled = funcionario != null && motivo != null && comAviso;
			if (!dataAvisoPrevioTextBox.Enabled)
				dataAvisoPrevioTextBox.Data = DateTime.MinValue;
			diasAvisoPrevioLabel.Text = avisoProjetadoLabel.Text = string.Empty;
			// Without an employee, a motive or a dismissal date both labels stay empty and the
			// payment box keeps its value.
			if (funcionario == null || motivo == null || demissao == DateTime.MinValue)
				return;
			DateTime dataAviso = dataAvisoPrevioTextBox.Data;
			InformacoesProrrogacaoAviso prorrogacao;
			ushort apurados = GetQuantidadeDiasAvisoPrevio(funcionario, demissao, dataAviso, motivo, out prorrogacao);
			// With DiasAvisoPrevio 33 and 30 returned, the label reads "33 dias de aviso prévio
			// (30 a apurar)".
			if (DiasAvisoPrevio > 0)
			{
				diasAvisoPrevioLabel.Text = String.Format("{0} dias de aviso prévio ({1} a apurar)", DiasAvisoPrevio, apurados);
				DateTime projetado = CalcularDataAvisoProjetado(dataAviso, DiasAvisoPrevio);
				avisoProjetadoLabel.Text = projetado == DateTime.MinValue ? string.Empty : "Projetado até " + projetado.ToString("dd/MM/yyyy");
			}
			// The payment box is overwritten only when the rule gives a date; a MinValue result
			// leaves the typed date.
			DateTime pagamento = GetDataPagamento(funcionario, demissao, dataAviso, motivo.Codigo.ParaUshort());
			if (pagamento != DateTime.MinValue)
				dataPagamentoTextBox.Data = pagamento;
		}

		/// <summary>
		/// The checks before the calculation: stability, the union's base date and the dismissal
		/// exam. False when the user gives up.
		/// </summary>
		private bool PodeCalcular(Rescisao rescisao, out TipoPagtoEstabilidade estabilidade)
		{
			// Default for the out value, which Calcula stores on the record.
			estabilidade = TipoPagtoEstabilidade.Nenhum;
			Funcionario funcionario = FuncionarioTela;
			MotivoRescisao motivo = MotivoTela;
			// Each check that returns true stops the calculation.
			if (DesconsideraEmpregadoEmEstabilidade(funcionario, rescisao.DataDemissao, motivo, out estabilidade))
				return false;
			// The union base date is checked against the projected end of the notice, not against
			// the dismissal date.
			if (DesconsideraEmpregadoDataBase(funcionario, CalcularDataAvisoProjetado(rescisao.DataAvisoPrevio, DiasAvisoPrevio), motivo))
				return false;
			// A missing dismissal exam only asks; Yes goes on and No stops.
			if (RescisaoPrecisaAtestadoDemissional(motivo) && !EmpregadoPossuiAtestadoDemissional(funcionario))
				return MessageBox.Show(String.Format("{0}(a) '{1} - {2}' não possui exame médico demissional.\n\nDeseja continuar?", Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome),
					"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
			return true;
		}

		/// <summary>Computes the termination; simulada keeps no values.</summary>
		private void Calcula(TipoRescisao tipo)
		{
			// The validators require the employee, the motive and the dismissal date.
			if (!formValidator.IsValid)
				return;
			// The record as it was before Recupera is what DeveManterValores looks at; Cancel
			// stops, and Yes becomes the tag's flag to keep values.
			Rescisao atual = editor.Selecionados.Count > 0 ? editor.Selecionados[0].Editado as Rescisao : null;
			DialogResult manter = DeveManterValores(atual);
			if (manter == DialogResult.Cancel)
				return;
			editor.Recupera();
			// The record is read after Recupera; PodeCalcular uses its dates.
			Rescisao rescisao = (Rescisao)editor.Selecionados[0].Editado;
			TipoPagtoEstabilidade estabilidade;
			if (!PodeCalcular(rescisao, out estabilidade))
				return;
			rescisao.PagamentoEstabilidade = estabilidade;
			// The tag carries a callback that pumps the message queue, the calculation type
			// (Normal for OK, Simulada for Simular) and the keep-values flag.
			RescisaoRegistroEditorTag tag = new RescisaoRegistroEditorTag((s, e) => Application.DoEvents(), tipo, manter == DialogResult.Yes);
			Cursor = Cursors.WaitCursor;
			// The finally block restores the flag and the cursor even when Grava throws.
			EstaGravando = true;
			try
			{
				editor.Grava(tag);
			}
			finally
			{
				EstaGravando = false;
				Cursor = Cursors.Default;
			}
			// Occurrences of the calculation are listed with their message and detail.
			if (tag.Resultado != null && tag.Resultado.Ocorrencias.Count > 0)
				OcorrenciaForm.MostraOcorrencias(tag.Resultado.Ocorrencias, new WKGridColumnCollection(new[] { new WKGridColumn("Descrição", 180, "Message"), new WKGridColumn("Detalhe", 350, "DetalheMessage") }), FindForm(), "");
		}

		#endregion

		#region Eventos

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			AdicionaCamposFiltro(e.Empresa);
			wkGrid.Reload();
			editor.OnInclusao();
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			Rescisao rescisao = (Rescisao)e.Registros[0].Editado;
			if (editor.EmInclusao)
				wkGrid.Selections.Clear();
			acaoLabel.Text = editor.EmInclusao ? "Inclusão" : "Alteração";
			funcionarioTextBox.Selecionados = rescisao.IdFuncionario == 0 ? new uint[0] : new[] { rescisao.IdFuncionario };
			// The employee of an existing termination cannot be changed.
			funcionarioTextBox.Enabled = editor.EmInclusao;
			motivoRescisaoTextBox.SetIdsSelecionados(rescisao.CodigoMotivo == 0 ? new string[0] : new[] { rescisao.CodigoMotivo.ToString("00") });
			dataDemissaoTextBox.Data = rescisao.DataDemissao;
			dataAvisoPrevioTextBox.Data = rescisao.DataAvisoPrevio;
			DiasAvisoPrevio = rescisao.DiasAvisoPrevio;
			dataPagamentoTextBox.Data = rescisao.DataPagamento;
			informacaoAdicional = rescisao.InformacaoAdicional ?? new RescisaoInformacaoAdicional();
			qtdMesesBancoHoras = rescisao.QtdMesesBancoHoras;
			qtdMesesGratificacoes = rescisao.QtdMesesGratificacoes;
			qtdMesesReajusteColetivo = rescisao.QtdMesesReajusteColetivo;
			// An insertion recomputes the dates by the rules; an existing record shows its stored
			// days and projection instead, as it was saved.
			if (editor.EmInclusao)
				CalculaDatas();
			else
			{
				diasAvisoPrevioLabel.Text = rescisao.DiasAvisoPrevio == 0 ? string.Empty : String.Format("{0} dias de aviso prévio", rescisao.DiasAvisoPrevio);
				DateTime projetado = CalcularDataAvisoProjetado(rescisao.DataAvisoPrevio, rescisao.DiasAvisoPrevio);
				avisoProjetadoLabel.Text = projetado == DateTime.MinValue ? string.Empty : "Projetado até " + projetado.ToString("dd/MM/yyyy");
			}
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			Rescisao rescisao = (Rescisao)e.Registros[0].Editado;
			// The screen values are copied into the record, with a motive code of 0 when no motive
			// is chosen.
			rescisao.IdFuncionario = funcionarioTextBox.IdFuncionario;
			rescisao.CodigoMotivo = MotivoTela == null ? (ushort)0 : MotivoTela.Codigo.ParaUshort();
			rescisao.DataDemissao = dataDemissaoTextBox.Data;
			rescisao.DataAvisoPrevio = dataAvisoPrevioTextBox.Data;
			rescisao.DiasAvisoPrevio = DiasAvisoPrevio;
			rescisao.DataPagamento = dataPagamentoTextBox.Data;
			rescisao.InformacaoAdicional = informacaoAdicional;
			rescisao.QtdMesesBancoHoras = qtdMesesBancoHoras;
			rescisao.QtdMesesGratificacoes = qtdMesesGratificacoes;
			rescisao.QtdMesesReajusteColetivo = qtdMesesReajusteColetivo;
		}

		private void CampoAlterado(object sender, EventArgs e)
		{
			// Skipped while the editor fills the fields and when no company is open.
			if (!editor.EstaMostrandoRegistro && RadarInstance.TemEmpresaAberta)
			{
				// Only leaving the employee box pulls in the notice, and before CalculaDatas so
				// the filled dates feed the calculation.
				if (sender == funcionarioTextBox)
					PreencheAvisoPrevio();
				CalculaDatas();
			}
		}

		private void informacoesAdicionaisButton_Click(object sender, EventArgs e)
		{
			// A temporary record carries the current values to the dialog; only OK brings new
			// values back, and Cancel keeps the old ones.
			Rescisao rescisao = new Rescisao
			{
				DataDemissao = dataDemissaoTextBox.Data,
				InformacaoAdicional = informacaoAdicional,
				QtdMesesBancoHoras = qtdMesesBancoHoras,
				QtdMesesGratificacoes = qtdMesesGratificacoes,
				QtdMesesReajusteColetivo = qtdMesesReajusteColetivo
			};
			// Motive code 0 when no motive is chosen.
			using (InformacoesAdicionaisForm form = new InformacoesAdicionaisForm(MotivoTela == null ? (ushort)0 : MotivoTela.Codigo.ParaUshort()))
			{
				form.SetInformacoes(rescisao);
				if (form.ShowDialog(FindForm()) == DialogResult.OK)
				{
					informacaoAdicional = form.GetInformacoes();
					qtdMesesBancoHoras = form.QtdMesesBancoHoras;
					qtdMesesGratificacoes = form.QtdMesesGratificacoes;
					qtdMesesReajusteColetivo = form.QtdMesesReajusteColetivo;
				}
			}
		}

		/// <summary>Lists the eSocial records of the termination on screen.</summary>
		public void VisualizaEventoseSocial()
		{
			Rescisao rescisao = editor.Selecionados.Count > 0 ? editor.Selecionados[0].Editado as Rescisao : null;
			// Nothing to show for no selection or a record not yet saved (Id 0).
			if (rescisao == null || rescisao.Id == 0)
				return;
			// The termination's and the employee's eSocial codes, with a key made of
			// MesAno.MinValue and the termination id, select the events.
			var detalhes = editor.RegistroeSocialBiz.GetDetalhesEventos(Rescisao.GetCodigoeSocial(rescisao.Id),
				Funcionario.GetCodigoeSocial(rescisao.IdFuncionario), new ChaveComposta(MesAno.MinValue, rescisao.Id));
			MessageBox.Show(detalhes.Length == 0 ? "A rescisão não possui eventos do eSocial."
				: String.Join("\n", detalhes.Select(d => d.ToString())), "Eventos eSocial", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void cancelarButton_Click(object sender, EventArgs e)
		{
			// Cancel drops the edits by starting a new insertion.
			editor.OnInclusao();
		}

		#endregion

		/// <summary>
		/// The panel goes into Controls first and the grid last because WinForms docks in reverse
		/// order of the collection; this puts the grid at the top, the splitter under it and the
		/// panel in the rest. Leaving any of the four input boxes runs CampoAlterado.
		/// </summary>
		private void InitializeComponent()
		{
			wkGrid = new WKGrid { Name = "wkGrid", Dock = DockStyle.Top, Height = 200, TabStop = false };
			wkGrid.Columns.AddRange(new[] {
				new WKGridColumn { MappingName = "IdFuncionario", Text = "Empregado", DefaultWidth = 90 },
				new WKGridColumn { MappingName = "CodigoMotivo", Text = "Motivo", DefaultWidth = 60 },
				new WKGridColumn { MappingName = "DataDemissao", Text = "Demissão", DefaultWidth = 90 },
				new WKGridColumn { MappingName = "DataPagamento", Text = "Pagamento", DefaultWidth = 90 },
				new WKGridColumn { MappingName = "TipoRescisao", Text = "Tipo", DefaultWidth = 90 } });
			horzSplitter = new WKSplitter { Name = "horzSplitter", Dock = DockStyle.Top, TabStop = false };
			dataPanel = new Panel { Name = "dataPanel", Dock = DockStyle.Fill, AutoScroll = true };
			acaoLabel = new Label { Name = "acaoLabel", Location = new Point(12, 8), Size = new Size(248, 16) };
			funcionarioTextBox = new FuncionarioSelecaoTextBox { Name = "funcionarioTextBox", Location = new Point(150, 32), Width = 80 };
			motivoRescisaoTextBox = new MotivoRescisaoTextBox { Name = "motivoRescisaoTextBox", Location = new Point(150, 58), Width = 50 };
			dataDemissaoTextBox = new DataTextBox { Name = "dataDemissaoTextBox", Location = new Point(150, 84), Width = 85 };
			avisoPrevioLabel = new Label { Text = "Aviso prévio:", AutoSize = true, Location = new Point(12, 113) };
			dataAvisoPrevioTextBox = new DataTextBox { Name = "dataAvisoPrevioTextBox", Location = new Point(150, 110), Width = 85 };
			diasAvisoPrevioLabel = new Label { Name = "diasAvisoPrevioLabel", Location = new Point(245, 113), Size = new Size(260, 16) };
			avisoProjetadoLabel = new Label { Name = "avisoProjetadoLabel", Location = new Point(245, 139), Size = new Size(260, 16) };
			dataPagamentoTextBox = new DataTextBox { Name = "dataPagamentoTextBox", Location = new Point(150, 136), Width = 85 };
			informacoesAdicionaisButton = new Button { Name = "informacoesAdicionaisButton", Text = "Informações Adicionais...", Location = new Point(12, 172), Size = new Size(160, 23) };
			simularButton = new Button { Name = "simularButton", Text = "Simular", Location = new Point(310, 210), Size = new Size(75, 23) };
			okButton = new Button { Name = "okButton", Text = "OK", Location = new Point(390, 210), Size = new Size(75, 23) };
			cancelarButton = new Button { Name = "cancelarButton", Text = "Cancelar", Location = new Point(470, 210), Size = new Size(75, 23) };
			funcionarioTextBox.Leave += CampoAlterado;
			motivoRescisaoTextBox.Leave += CampoAlterado;
			dataDemissaoTextBox.Leave += CampoAlterado;
			dataAvisoPrevioTextBox.Leave += CampoAlterado;
			informacoesAdicionaisButton.Click += informacoesAdicionaisButton_Click;
			simularButton.Click += (s, e) => Calcula(TipoRescisao.Simulada);
			okButton.Click += (s, e) => Calcula(TipoRescisao.Normal);
			cancelarButton.Click += cancelarButton_Click;
			dataPanel.Controls.AddRange(new Control[] { acaoLabel,
				new Label { Text = "Empregado:", AutoSize = true, Location = new Point(12, 35) }, funcionarioTextBox,
				new Label { Text = "Motivo:", AutoSize = true, Location = new Point(12, 61) }, motivoRescisaoTextBox,
				new Label { Text = "Demissão:", AutoSize = true, Location = new Point(12, 87) }, dataDemissaoTextBox,
				avisoPrevioLabel, dataAvisoPrevioTextBox, diasAvisoPrevioLabel, avisoProjetadoLabel,
				new Label { Text = "Pagamento:", AutoSize = true, Location = new Point(12, 139) }, dataPagamentoTextBox,
				informacoesAdicionaisButton, simularButton, okButton, cancelarButton });
			formValidator = new FormValidator();
			formValidator.Validators.AddRange(new BaseValidator[] {
				new RequiredFieldValidator { ControlToValidate = funcionarioTextBox, ErrorMessage = "Campo \"Empregado\" deve ser informado." },
				new RequiredFieldValidator { ControlToValidate = motivoRescisaoTextBox, ErrorMessage = "Campo \"Motivo\" deve ser informado." },
				new RequiredFieldValidator { ControlToValidate = dataDemissaoTextBox, ErrorMessage = "Campo \"Demissão\" deve ser informado." } });
			Controls.Add(dataPanel);
			Controls.Add(horzSplitter);
			Controls.Add(wkGrid);
			Name = "RescisaoIndividualUserControl";
			Size = new Size(640, 480);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			base.Dispose(disposing);
		}
	}
}
