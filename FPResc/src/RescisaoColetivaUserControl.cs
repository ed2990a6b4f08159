/*
 * A single collective termination is edited here through this control's own
 * RescisaoColetivaRegistroEditor. OnMostraRegistros fills the fields and refills Empregados from
 * the stored terminations. The items editor adds, changes or removes employee terminations in
 * Empregados, and each addition or change must pass PreparaEmpregado. OK and Simular go through
 * Calcula, which validates, asks whether to keep values, reads the fields, hands Empregados to the
 * editor and saves with a tag, then lists the occurrences. PreparaEmpregado and
 * funcionarioTextBox_Enter share the base control's VerbaRescisoria and notice-day state, and they
 * reset that state for each employee before computing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Enums;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using FPResc.Geral;

namespace FPResc
{
	/// <summary>
	/// The collective termination: the list of the collective terminations of the period and,
	/// below it, the motive, internal reason, dismissal and notice dates, then the employees with
	/// the options of each one's calculation (Adicionar/Alterar/Remover). The base control's rules
	/// fill each employee's notice days and payment date and leave out, with a message, those they
	/// exclude. OK computes each employee's termination (Simular the same, kept as simulated).
	/// </summary>
	public sealed partial class RescisaoColetivaUserControl
	{
		/// <summary>
		/// This control owns the editor and creates it; the window reaches it through Editor.
		/// </summary>
		private readonly RescisaoColetivaRegistroEditor editor;

		/// <summary>The employees' terminations of the collective termination on screen.</summary>
		private List<Rescisao> Empregados { get; set; } = new List<Rescisao>();

		/// <summary>True while an employee is being added or changed (rescisoesFormValidator).</summary>
		private bool validandoEmpregado;

		public RescisaoColetivaUserControl()
		{
			editor = new RescisaoColetivaRegistroEditor();
			InitializeComponent();
			// Mono scrolls over the group anchored top and bottom but leaves out the buttons anchored below it: the area keeps its designed height.
			dataPanel.AutoScrollMinSize = new System.Drawing.Size(dataPanel.AutoScrollMinSize.Width, dataPanel.Height);
			// The motive is shown and read through its selection (its code with two digits).
			formDataBinder.SetBindProperty(motivoRescisaoTextBox, null);
			// The items editor edits Rescisao objects, the elements of Empregados.
			rescisaoItensEditor.TipoDadoEdicao = typeof(Rescisao);
			// The grid is bound to this list instance, so the code changes the list in place
			// (Clear, AddRange, Add, Remove) and reloads the grid instead of assigning a new list.
			empregadosGrid.DataSource = Empregados;
			wkGrid.Editor = editor;
			editor.MostraRegistros += OnMostraRegistros;
			editor.RecuperaRegistros += OnRecuperaRegistros;
			editor.RegistrosGravados += (s, e) => { wkGrid.Reload(); editor.OnInclusao(); };
			editor.RegistrosExcluidos += (s, e) => wkGrid.Reload();
			// While a record is being shown, the date change does not recompute the fields;
			// OnMostraRegistros does it once at its end.
			dataDemissaoTextBox.DataChanged += (s, e) => { if (!editor.EstaMostrandoRegistro) HabilitaCampos(); };
			grrfColetivoButton.Text = "GRRF";
			saldoColetivoButton.Text = "Saldo";
			// Removed in Dispose.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresaColetiva;
			// Collective terminations can be deleted; the window checks this before its deletion.
			PodeExcluir = true;
			// With a company already open, the filter and the list are prepared now; otherwise the
			// company event does it.
			if (RadarInstance.TemEmpresaAberta)
			{
				AdicionaCamposFiltro(RadarInstance.EmpresaAtual);
				AtualizaGridRescisoes();
			}
		}

		/// <summary>
		/// The window takes these members in Troca to bind its editor, command label, buttons, data
		/// parent and grid.
		/// </summary>
		internal override RescisaoRegistroEditor Editor { get { return editor; } }

		public override Label AcaoLabel { get { return acaoLabel; } }

		public override Button AcceptButton { get { return okButton; } }

		public override Button CancelButton { get { return cancelarButton; } }

		public override Button SimularButton { get { return simularButton; } }

		public override Control DataParentControl { get { return dataPanel; } }

		public override WKGrid Grid { get { return wkGrid; } }

		public override void SetFocusInPrimeiroControle()
		{
			motivoRescisaoTextBox.Focus();
		}

		public override void SetDataSourceFiltro()
		{
			// The filter works on a copy of the collectives the editor has loaded, and it is
			// skipped while no filter exists.
			if (editor.FiltroHelper != null)
				editor.FiltroHelper.SetDataSource(((IEnumerable)editor.DataSource).Cast<RescisaoColetiva>().ToList());
		}

		public override void AdicionaCamposFiltro(AbreEmpresaResult empresa)
		{
			// A new filter is built for each company, with the motive and two date ranges
			// (dismissal and notice start), and its form is built only after its data source is
			// set.
			editor.FiltroHelper = new FiltroHelper<RescisaoColetiva>("Rescisões Coletivas", empresa);
			editor.FiltroHelper.OnFiltrar += OnFiltrar;
			editor.FiltroHelper.AdicionaCampo(r => r.CodigoMotivo).ComPrioridade(PrioridadeFiltro.Primaria).ComDescricao("Motivo:").ComControl("rc_mot").F4TextBox<MotivoRescisaoTextBox>();
			editor.FiltroHelper.AdicionaCampo(r => r.DataDemissao).ParaFiltragem(TipoFiltro.Intervalo).ComDescricao("Demissão:").ComControl("rc_dem").DataTextBox(TipoDataTextBox.Normal);
			editor.FiltroHelper.AdicionaCampo(r => r.InicioAvisoPrevio).ParaFiltragem(TipoFiltro.Intervalo).ComDescricao("Aviso prévio:").ComControl("rc_avi").DataTextBox(TipoDataTextBox.Normal);
			SetDataSourceFiltro();
			FiltroForm = editor.FiltroHelper.MontarForm("Filtro de Rescisões Coletivas");
		}

		public override uint[] GetIdsFuncionariosFiltrados()
		{
			// Example: collectives holding terminations 1 and 2, and termination 3, give the
			// employees of whichever of those terminations can be read, each employee once.
			return ((IEnumerable)editor.DataSource).Cast<RescisaoColetiva>().SelectMany(c => c.GetRescisoes())
				.Select(id => editor.RescisaoBiz.Le(id)).Where(r => r != null).Select(r => r.IdFuncionario).Distinct().ToArray();
		}

		/// <summary>The months of the RAIS's composition (collective raise, bonuses, hours bank) are open only with it.</summary>
		public override void HabilitaDesabilitaCamposComposicao(bool composicao)
		{
			qtdMesesGroupBox.Enabled = composicao;
		}

		#region Regras da tela

		private MotivoRescisao MotivoTela
		{
			// Null while no motive is selected.
			get { return motivoRescisaoTextBox.MotivoRescisaoSelecionado; }
		}

		/// <summary>The ids typed or chosen in the employee's field.</summary>
		private uint[] FuncionariosTela
		{
			// A single typed employee takes precedence over a multiple selection; a null selection
			// gives an empty array.
			get { return funcionarioTextBox.IdFuncionario != 0 ? new[] { funcionarioTextBox.IdFuncionario } : (funcionarioTextBox.Selecionados ?? new uint[0]); }
		}

		/// <summary>What the motive and the dismissal date open: the notice date, the employees and the options of the motive.</summary>
		private void HabilitaCampos()
		{
			MotivoRescisao motivo = MotivoTela;
			// The per-employee options need both a motive and a dismissal date.
			bool comMotivo = motivo != null && dataDemissaoTextBox.Data != DateTime.MinValue;
			// The previous employee's termination amounts are discarded, because the rules below
			// look at the motive alone.
			VerbaRescisoria = null;
			// With no motive the notice date stays open.
			dataAvisoPrevioTextBox.Enabled = labelAvisoPrevio.Enabled = motivo == null || MostrarCampoDataAvisoPrevio(null, dataDemissaoTextBox.Data, motivo);
			// Employees can be typed only while adding one, with a motive and a dismissal date
			// present.
			funcionarioTextBox.Enabled = comMotivo && rescisaoItensEditor.EmInclusao;
			considerarArt14checkBox.Enabled = motivo != null && HabilitarConsiderarArt14(null, motivo);
			media50PorCentoCheckBox.Enabled = considerarDescansoIndenizadoCheckBox.Enabled = causaRescisaoAprendizComboBox.Enabled = comMotivo;
			tiporRescisaoTextBox.Text = motivo == null ? string.Empty : (motivo.Indenizacao ? "Indenizada" : "Sem indenização");
		}

		/// <summary>
		/// The notice days and the payment date of the employee's termination by the base control's
		/// rules; false, with the reason in the occurrences, for an employee they leave out.
		/// </summary>
		private bool PreparaEmpregado(Funcionario funcionario, Rescisao rescisao, OcorrenciaCollection ocorrencias)
		{
			MotivoRescisao motivo = MotivoTela;
			DateTime demissao = dataDemissaoTextBox.Data;
			// A disabled notice date counts as no notice (MinValue).
			DateTime aviso = dataAvisoPrevioTextBox.Enabled ? dataAvisoPrevioTextBox.Data : DateTime.MinValue;
			string empregado = String.Format("{0} - {1}", funcionario.Codigo, funcionario.Nome);
			// An employee already dismissed, or one with an existing termination, is left out.
			if (funcionario.DataDemissao != DateTime.MinValue || editor.RescisaoBiz.Existe(funcionario.Id) != null)
			{
				ocorrencias.Add(new OcorrenciaException(empregado, "O empregado já possui rescisão."));
				return false;
			}
			// Only the date part of the admission is compared; a dismissal on the admission day
			// passes.
			if (funcionario.DataAdmissao.Date > demissao)
			{
				ocorrencias.Add(new OcorrenciaException(empregado, "Admitido após a data de demissão."));
				return false;
			}

			VerbaRescisoria = GetVerbaRescisoria(funcionario, demissao, motivo.Codigo.ParaUshort(), rescisao.CausaRescisaoAprendiz);
			// The shared notice state is reset before each employee, so one employee's days never
			// carry over to the next.
			DiasAvisoPrevioClausulaSindical = 0;
			DiasAvisoPrevio = 0;
			if (MostrarCampoDataAvisoPrevio(VerbaRescisoria) && aviso != DateTime.MinValue && !rescisao.DesconsiderarSaldoAviso)
			{
				InformacoesProrrogacaoAviso prorrogacao;
				GetQuantidadeDiasAvisoPrevio(funcionario, demissao, aviso, motivo, out prorrogacao);
				// Notice days already typed on the item (non-zero) are kept; only zero takes the
				// computed value.
				if (rescisao.DiasAvisoPrevio == 0)
					rescisao.DiasAvisoPrevio = DiasAvisoPrevio;
			}
			// The base state follows the item's days, whether they were typed or computed.
			DiasAvisoPrevio = rescisao.DiasAvisoPrevio;
			// The payment date is computed only when the item has none.
			if (rescisao.DataPagamento == DateTime.MinValue)
				rescisao.DataPagamento = GetDataPagamento(funcionario, demissao, aviso, motivo.Codigo.ParaUshort());
			// The safrista indemnity is cleared when the art. 14 option does not apply to this
			// employee.
			if (!HabilitarConsiderarArt14(funcionario, motivo))
				rescisao.ConsiderarIndenizacaoSafrista = false;

			TipoPagtoEstabilidade estabilidade;
			// The stability check also returns the stability payment, which the termination keeps
			// when the employee is not excluded.
			if (DesconsideraEmpregadoEmEstabilidade(funcionario, demissao, motivo, out estabilidade))
			{
				ocorrencias.Add(new OcorrenciaException(empregado, "Empregado em estabilidade."));
				return false;
			}
			rescisao.PagamentoEstabilidade = estabilidade;
			// The check uses the projected notice date, built from the notice start and the item's
			// notice days.
			if (DesconsideraEmpregadoDataBase(funcionario, CalcularDataAvisoProjetado(aviso, rescisao.DiasAvisoPrevio), motivo))
			{
				ocorrencias.Add(new OcorrenciaException(empregado, "Dispensado no período de 30 dias que antecede a correção salarial."));
				return false;
			}
			// The question is asked per employee, in the middle of the loop, only when the motive
			// needs the exam and the employee has none; answering No excludes him with an
			// occurrence.
			if (RescisaoPrecisaAtestadoDemissional(motivo) && !EmpregadoPossuiAtestadoDemissional(funcionario)
				&& MessageBox.Show(String.Format("{0}(a) '{1}' não possui exame médico demissional.\n\nDeseja continuar?", Funcionario.DescricaoTelaUpper, empregado),
					"Radar Folha", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				ocorrencias.Add(new OcorrenciaException(empregado, "Não possui exame médico demissional."));
				return false;
			}
			return true;
		}

		private void MostraOcorrencias(OcorrenciaCollection ocorrencias, string titulo)
		{
			// Nothing is shown when there are no occurrences; the two columns show each
			// occurrence's Message and DetalheMessage.
			if (ocorrencias.Count > 0)
				OcorrenciaForm.MostraOcorrencias(ocorrencias, new WKGridColumnCollection(new[] { new WKGridColumn("Empregado", 180, "Message"), new WKGridColumn("Ocorrência", 350, "DetalheMessage") }), FindForm(), titulo);
		}

		/// <summary>Computes and saves the employees' terminations (tipo Simulada: kept as simulated).</summary>
		private void Calcula(TipoRescisao tipo)
		{
			if (!formValidator.IsValid)
				return;
			// The initial side of the record shows whether the collective is new (Id 0) and how it
			// was saved.
			RescisaoColetiva atual = (RescisaoColetiva)editor.Selecionados[0].Inicial;
			// Example: a saved Normal collective cannot be simulated; a new one or a simulated one
			// can.
			if (tipo == TipoRescisao.Simulada && atual.Id != 0 && atual.TipoRescisao != TipoRescisao.Simulada)
			{
				MessageBox.Show("A rescisão coletiva já foi calculada e não pode ser simulada.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Keeping values is asked about the first employee already computed (IdCalculo not 0),
			// or about null when there is none; Cancel stops, and Yes keeps the values.
			DialogResult manter = DeveManterValores(Empregados.FirstOrDefault(r => r.IdCalculo != 0));
			if (manter == DialogResult.Cancel)
				return;
			// The fields are read into the record before the editor receives the list, and the
			// save then edits these same terminations in place.
			editor.Recupera();
			editor.RescisoesFuncionarios = Empregados;
			// The progress handler lets pending window messages run, so the window keeps
			// repainting during the long save.
			RescisaoRegistroEditorTag tag = new RescisaoRegistroEditorTag((s, e) => Application.DoEvents(), tipo, manter == DialogResult.Yes);
			Cursor = Cursors.WaitCursor;
			// The saving flag is cleared and the cursor restored even if Grava throws.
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
			// The result is set by the editor's save handler, and it stays null if the save did
			// not get that far.
			if (tag.Resultado != null)
				MostraOcorrencias(tag.Resultado.Ocorrencias, "Ocorrências da rescisão coletiva");
		}

		#endregion

		#region Eventos

		private void OnInicializouEmpresaColetiva(object sender, EmpresaEventArgs e)
		{
			// The filter is rebuilt for the new company before the list is reloaded and a blank
			// record is shown.
			AdicionaCamposFiltro(e.Empresa);
			wkGrid.Reload();
			editor.OnInclusao();
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			RescisaoColetiva rescisao = (RescisaoColetiva)e.Registros[0].Editado;
			if (editor.EmInclusao)
				wkGrid.Selections.Clear();
			acaoLabel.Text = editor.EmInclusao ? "Inclusão" : "Alteração";
			// The binder runs first, and the motive is then set through its selection, since the
			// constructor removed it from the binder. Example: code 7 selects "07", and code 0
			// selects nothing.
			formDataBinder.Mostra(e.Registros);
			motivoRescisaoTextBox.SetIdsSelecionados(rescisao.CodigoMotivo == 0 ? new string[0] : new[] { rescisao.CodigoMotivo.ToString("00") });
			// The list is refilled in place from the stored ids; terminations that cannot be read
			// are left out.
			Empregados.Clear();
			Empregados.AddRange(rescisao.GetRescisoes().Select(id => editor.RescisaoBiz.Le(id)).Where(r => r != null));
			empregadosGrid.Reload();
			// The GRRF total belongs to the previous record, so it is reset.
			valorGRRFTextBox.Valor = 0;
			// The items editor returns to a new employee.
			rescisaoItensEditor.OnInclusao();
			HabilitaCampos();
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			RescisaoColetiva rescisao = (RescisaoColetiva)e.Registros[0].Editado;
			// The binder fills the record first, and the motive and dates read from the screen
			// then overwrite it.
			formDataBinder.Recupera(rescisao);
			rescisao.CodigoMotivo = MotivoTela == null ? (ushort)0 : MotivoTela.Codigo.ParaUshort();
			rescisao.DataDemissao = dataDemissaoTextBox.Data;
			// A disabled notice date is saved as MinValue.
			rescisao.InicioAvisoPrevio = dataAvisoPrevioTextBox.Enabled ? dataAvisoPrevioTextBox.Data : DateTime.MinValue;
		}

		private void rescisaoItensEditor_Acao(object source, ItensEditorEventArgs e)
		{
			Rescisao editado = (Rescisao)e.ObjetoEmEdicao;
			switch (e.Acao)
			{
				case TipoAcaoItensEditor.Editar:
					rescisaoFormDataBinder.Mostra(editado);
					funcionarioTextBox.Selecionados = editado.IdFuncionario == 0 ? new uint[0] : new[] { editado.IdFuncionario };
					HabilitaCampos();
					break;

				case TipoAcaoItensEditor.LimparEdicao:
					rescisaoFormDataBinder.Recupera(editado);
					if (e.EmInclusao)
						editado.IdFuncionario = 0;
					break;

				case TipoAcaoItensEditor.Incluir:
				case TipoAcaoItensEditor.Alterar:
					// While the flag is set, the "no employee added" validator passes, so adding
					// the first employee is not blocked by an empty list; the finally block clears
					// the flag even when validation throws.
					validandoEmpregado = true;
					try
					{
						// An invalid item leaves the list untouched.
						if (!rescisoesFormValidator.IsValid)
							return;
					}
					finally
					{
						validandoEmpregado = false;
					}
					OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
					// Alterar acts on the edited item's own employee, and Incluir on every
					// employee typed or selected.
					uint[] ids = e.Acao == TipoAcaoItensEditor.Alterar ? new[] { editado.IdFuncionario } : FuncionariosTela;
					// Example: with ids 5, 3 and 9 selected and 9 already listed, 3 and then 5 are
					// prepared, and 9 is skipped without an occurrence.
					foreach (uint idFuncionario in ids.OrderBy(x => x))
					{
						if (e.Acao == TipoAcaoItensEditor.Incluir && Empregados.Any(r => r.IdFuncionario == idFuncionario))
							continue;
						Funcionario funcionario = editor.FuncionarioBiz.Le(idFuncionario);
						if (funcionario == null)
							continue;
						// Each employee gets his own clone of the typed options.
						Rescisao rescisao = (Rescisao)editado.Clone();
						rescisao.IdFuncionario = idFuncionario;
						if (e.Acao == TipoAcaoItensEditor.Incluir)
						{
							// A clone taken from a stored item has its ids zeroed, so it is
							// computed as a new termination.
							rescisao.Id = 0;
							rescisao.IdCalculo = 0;
						}
						if (!PreparaEmpregado(funcionario, rescisao, ocorrencias))
							continue;
						if (e.Acao == TipoAcaoItensEditor.Incluir)
							Empregados.Add(rescisao);
						else
							Empregados[e.ItemIndex] = rescisao;
					}
					empregadosGrid.Reload();
					rescisaoItensEditor.OnInclusao();
					MostraOcorrencias(ocorrencias, "Empregados desconsiderados");
					break;

				case TipoAcaoItensEditor.Remover:
					// The item leaves only the screen; on the next save, the editor undoes a
					// stored termination that is no longer on screen.
					Empregados.Remove(editado);
					empregadosGrid.Reload();
					rescisaoItensEditor.OnInclusao();
					break;
			}
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			Calcula(TipoRescisao.Normal);
		}

		private void simularButton_Click(object sender, EventArgs e)
		{
			Calcula(TipoRescisao.Simulada);
		}

		/// <summary>
		/// Saldo para Fins Rescisórios of every employee listed (and of the one in edition): the
		/// previous month's FGTS deposit and remuneration and the FGTS deposited before the termination.
		/// </summary>
		private void saldoColetivoButton_Click(object sender, EventArgs e)
		{
			// Without a company or a dismissal date there is nothing to compute.
			if (!RadarInstance.TemEmpresaAberta || dataDemissaoTextBox.Data == DateTime.MinValue)
				return;
			Rescisao emEdicao = rescisaoItensEditor.ObjetoEmEdicao as Rescisao;
			IEnumerable<Rescisao> rescisoes = Empregados;
			// An employee typed but not yet added is included too, with the field values read into
			// his object first.
			if (emEdicao != null && rescisaoItensEditor.EmInclusao && funcionarioTextBox.IdFuncionario != 0)
			{
				rescisaoFormDataBinder.Recupera(emEdicao);
				emEdicao.IdFuncionario = funcionarioTextBox.IdFuncionario;
				rescisoes = rescisoes.Concat(new[] { emEdicao });
			}
			foreach (Rescisao rescisao in rescisoes)
			{
				// Each termination, including the listed ones, takes the screen's dismissal before
				// its balance is computed.
				rescisao.DataDemissao = dataDemissaoTextBox.Data;
				editor.RescisaoBiz.CalculaSaldoFinsRescisorios(rescisao);
			}
			if (emEdicao != null)
				rescisaoFormDataBinder.Mostra(emEdicao);
			empregadosGrid.Refresh();
		}

		/// <summary>The value of the GRRF of the employees selected (all when none is), from their computed terminations.</summary>
		private void grrfColetivoButton_Click(object sender, EventArgs e)
		{
			IList<Rescisao> selecionados = empregadosGrid.GetSelectedItems<Rescisao>();
			// When no row is selected, the whole list is used.
			if (selecionados.Count == 0)
				selecionados = Empregados;
			decimal total = 0;
			try
			{
				foreach (Rescisao rescisao in selecionados)
				{
					// The value is stored on each termination. Example: values of 100, 200 and 0
					// total 300; an exception shows its message and leaves the total field
					// unchanged, although the values already set stay on their terminations.
					rescisao.FGTSValorGRRF = editor.RescisaoBiz.GetValorGRRF(rescisao.Id);
					total += rescisao.FGTSValorGRRF;
				}
			}
			catch (WKConsistenciaException ex)
			{
				MessageBox.Show(ex.Message, "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			valorGRRFTextBox.Valor = total;
		}

		private void OnSair(object sender, EventArgs e)
		{
			// Leaving returns the editor to a blank inclusion.
			editor.OnInclusao();
		}

		private void motivoRescisaoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			if (!editor.EstaMostrandoRegistro)
				HabilitaCampos();
		}

		/// <summary>One employee typed: his notice days and payment date are suggested.</summary>
		private void funcionarioTextBox_Enter(object sender, EventArgs e)
		{
			HabilitaCampos();
			// A suggestion is made only while adding, outside a record being shown, with one typed
			// employee, a motive and a dismissal date.
			if (rescisaoItensEditor.EstaMostrandoRegistro || !rescisaoItensEditor.EmInclusao || funcionarioTextBox.IdFuncionario == 0 || MotivoTela == null || dataDemissaoTextBox.Data == DateTime.MinValue)
				return;
			Funcionario funcionario = editor.FuncionarioBiz.Le(funcionarioTextBox.IdFuncionario);
			if (funcionario == null)
				return;
			DateTime aviso = dataAvisoPrevioTextBox.Enabled ? dataAvisoPrevioTextBox.Data : DateTime.MinValue;
			// The suggestion uses no apprentice cause, whereas PreparaEmpregado uses the item's
			// own.
			VerbaRescisoria = GetVerbaRescisoria(funcionario, dataDemissaoTextBox.Data, MotivoTela.Codigo.ParaUshort(), CausaRescisaoAprendiz.Nenhuma);
			DiasAvisoPrevioClausulaSindical = 0;
			DiasAvisoPrevio = 0;
			// This is the same notice rule as in PreparaEmpregado, with the option read from the
			// check box instead of the item.
			if (MostrarCampoDataAvisoPrevio(VerbaRescisoria) && aviso != DateTime.MinValue && !desconsiderarSaldoAvisoCheckBox.Checked)
			{
				InformacoesProrrogacaoAviso prorrogacao;
				GetQuantidadeDiasAvisoPrevio(funcionario, dataDemissaoTextBox.Data, aviso, MotivoTela, out prorrogacao);
			}
			// Invariant culture keeps the day count as plain digits.
			qtdDiasAvisoPrevioTextBox.Text = DiasAvisoPrevio.ToString(CultureInfo.InvariantCulture);
			dataPagamentoTextBox.Data = GetDataPagamento(funcionario, dataDemissaoTextBox.Data, aviso, MotivoTela.Codigo.ParaUshort());
		}

		private void focusTextBox_Enter(object sender, EventArgs e)
		{
			// This field only catches the focus and hands it to the first control.
			SetFocusInPrimeiroControle();
		}

		private void focusEmpTextBox_Enter(object sender, EventArgs e)
		{
			// The focus goes to the employee field when it is open, and otherwise back to the
			// first control.
			if (funcionarioTextBox.Enabled)
				funcionarioTextBox.Focus();
			else
				SetFocusInPrimeiroControle();
		}

		private void dataPagamentoTextBox_Enter(object sender, EventArgs e)
		{
			// An empty payment date gets the same suggestion as entering the employee field.
			if (dataPagamentoTextBox.Data == DateTime.MinValue)
				funcionarioTextBox_Enter(sender, e);
		}

		/// <summary>A payment before the dismissal is pointed out beside the date.</summary>
		private void dataPagamentoTextBox_DataChanged(object sender, EventArgs e)
		{
			// Example: a payment on the 3rd with a dismissal on the 5th shows "Anterior à
			// demissão"; an empty payment shows nothing.
			labelPagamentoDescricao.Text = dataPagamentoTextBox.Data != DateTime.MinValue && dataPagamentoTextBox.Data < dataDemissaoTextBox.Data
				? "Anterior à demissão" : string.Empty;
		}

		private void considerarArt14checkBox_EnabledChanged(object sender, EventArgs e)
		{
			// A disabled option is unchecked, so it is never kept checked while it does not apply.
			if (!considerarArt14checkBox.Enabled)
				considerarArt14checkBox.Checked = false;
		}

		/// <summary>The previous month's deposit is typed only when it is still to be paid with the GRRF.</summary>
		private void fgtsMesAnteriorCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecked, the deposit is read-only and skipped by Tab.
			depositoTextBox.ReadOnly = !fgtsMesAnteriorCheckBox.Checked;
			depositoTextBox.TabStop = fgtsMesAnteriorCheckBox.Checked;
		}

		/// <summary>Without the notice's balance there are no notice days to type.</summary>
		private void desconsiderarSaldoAvisoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			qtdDiasAvisoPrevioTextBox.Enabled = !desconsiderarSaldoAvisoCheckBox.Checked;
			if (desconsiderarSaldoAvisoCheckBox.Checked)
				qtdDiasAvisoPrevioTextBox.Text = "0";
		}

		private void wkGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			RescisaoColetiva rescisao = e.DataSource as RescisaoColetiva;
			if (rescisao == null)
				return;
			// Example: id 12 shows "0012", or "0012 (simulada)" for a simulated collective.
			if (e.Column == codigoGridColumn)
				e.Style.Text = rescisao.Id.ToString("0000") + (rescisao.TipoRescisao == TipoRescisao.Simulada ? " (simulada)" : string.Empty);
			else if (e.Column == motivoGridColumn)
			{
				// The motive is looked up by its code as plain invariant digits and shown with two
				// digits, followed by its description when it is found.
				MotivoRescisao motivo = editor.MotivoRescisaoBiz.Le(rescisao.CodigoMotivo.ToString(CultureInfo.InvariantCulture));
				e.Style.Text = rescisao.CodigoMotivo.ToString("00") + (motivo == null ? string.Empty : " - " + motivo.Descricao);
			}
			else if (e.Column == demissaoGridColumn)
				e.Style.Text = Data(rescisao.DataDemissao);
			else if (e.Column == avisoPrevioGridColumn)
				e.Style.Text = Data(rescisao.InicioAvisoPrevio);
		}

		private void empregadosGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Rescisao rescisao = e.DataSource as Rescisao;
			// Without a company no cell is formatted, because the employee lookups need one.
			if (rescisao == null || !RadarInstance.TemEmpresaAberta)
				return;
			Funcionario funcionario = editor.FuncionarioBiz.Le(rescisao.IdFuncionario);
			if (e.Column == codigoFuncGridColumn)
				e.Style.Text = funcionario == null ? rescisao.IdFuncionario.ToString(CultureInfo.InvariantCulture) : funcionario.Codigo.ToString();
			else if (e.Column == empregadoGridColumn)
				e.Style.Text = funcionario == null ? string.Empty : funcionario.Nome;
			else if (e.Column == admissaoGridColumn)
				e.Style.Text = funcionario == null ? string.Empty : Data(funcionario.DataAdmissao);
			else if (e.Column == dataPagtoGridColumn)
				e.Style.Text = Data(rescisao.DataPagamento);
			else if (e.Column == tipoRescisaoGridColumn)
				e.Style.Text = EnumHelper.GetDescricao(rescisao.TipoRescisao);
			else if (e.Column == filialGridColumn)
			{
				Filial filial = funcionario == null ? null : ELDETEC.Radar.Data.FilialDataService.Instance.Le(RadarInstance.EmpresaAtual, funcionario.IdFilial);
				e.Style.Text = filial == null ? string.Empty : filial.Identificacao;
			}
			else if (e.Column == situacaoGridColumn)
				e.Style.Text = rescisao.Id == 0 ? "A calcular" : rescisao.TipoRescisao == TipoRescisao.Simulada ? "Simulada" : "Calculada";
		}

		private static string Data(DateTime data)
		{
			// MinValue stands for no date and shows as empty.
			return data == DateTime.MinValue ? string.Empty : data.ToString("dd/MM/yyyy");
		}

		#endregion

		#region Validações

		private void rescisaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Either date left empty passes, and a notice date on the dismissal day also passes.
			e.IsValid = dataAvisoPrevioTextBox.Data == DateTime.MinValue || dataDemissaoTextBox.Data == DateTime.MinValue || dataAvisoPrevioTextBox.Data <= dataDemissaoTextBox.Data;
			if (!e.IsValid)
				e.ErrorMessage = "Campo \"Data Aviso Prévio\" não pode ser posterior à data de demissão.";
		}

		/// <summary>OK needs the employees; while one is added, the field names him.</summary>
		private void rescisoesFuncionariosCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// An empty list fails only outside the addition of an employee.
			e.IsValid = validandoEmpregado || Empregados.Count > 0;
			if (!e.IsValid)
				e.ErrorMessage = "Nenhum empregado foi adicionado à rescisão coletiva.";
		}

		private void funcionarioCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Outside inclusion the employee field is not required.
			e.IsValid = !rescisaoItensEditor.EmInclusao || FuncionariosTela.Length > 0;
		}

		/// <summary>The dismissal falls in the movement period and after the locked month.</summary>
		private void periodosDataDemissaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			DateTime demissao = dataDemissaoTextBox.Data;
			// Without a dismissal or a company, the result is left as it came.
			if (demissao == DateTime.MinValue || !RadarInstance.TemEmpresaAberta)
				return;
			PeriodoMovimentacaoBloqueio periodo = editor.RescisaoBiz.LePeriodoMovimentacaoBloqueio();
			// Example: with the lock up to month M, a dismissal on M's last day is refused; a
			// MinValue lock skips this check.
			if (periodo.BloquearAte != MesAno.MinValue && demissao <= periodo.BloquearAte.DataFinal)
			{
				e.IsValid = false;
				e.ErrorMessage = String.Format("Não é permitido incluir rescisões com data de demissão menor ou igual ao mês/ano de bloqueio de lançamentos ({0}).", periodo.BloquearAte);
			}
			else if (demissao < periodo.InicioMovimentacao.DataInicial || demissao > periodo.TerminoMovimentacao.DataFinal)
			{
				e.IsValid = false;
				e.ErrorMessage = String.Format("A data de demissão deve estar no período de movimentação ({0} a {1}).", periodo.InicioMovimentacao, periodo.TerminoMovimentacao);
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Removes the subscription made in the constructor before the components are
				// released.
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresaColetiva;
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Campos

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel dataPanel;
		private System.Windows.Forms.Button simularButton;
		private System.Windows.Forms.Label labelAvisoPrevioDescricao;
		private System.Windows.Forms.GroupBox empregadosGroupBox;
		private System.Windows.Forms.CheckBox media50PorCentoCheckBox;
		private WK.Windows.Forms.WKTextBox tiporRescisaoTextBox;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private ELDETEC.Radar.Folha.Windows.CausaRescisaoAprendizComboBox causaRescisaoAprendizComboBox;
		private WK.Windows.Forms.WKTextBox focusEmpTextBox;
		private System.Windows.Forms.Label funcionariosDescricaoLabel;
		private System.Windows.Forms.Button adicionarButton;
		private System.Windows.Forms.Button alterarButton;
		private System.Windows.Forms.Button removerButton;
		private System.Windows.Forms.CheckBox considerarArt14checkBox;
		private System.Windows.Forms.GroupBox qtdMesesGroupBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		private WK.Windows.Forms.WKTextBox reajusteColetivoTextBox;
		private WK.Windows.Forms.WKTextBox gratificacoesTextBox;
		private WK.Windows.Forms.WKTextBox bancoHorasTextBox;
		private System.Windows.Forms.CheckBox considerarArt477CheckBox;
		private System.Windows.Forms.Label depositoLabel;
		private System.Windows.Forms.CheckBox fgtsMesAnteriorCheckBox;
		private WK.Windows.Forms.WKValorTextBox depositoTextBox;
		private System.Windows.Forms.GroupBox saldoFinsRescisoriosGroupBox;
		private System.Windows.Forms.Button grrfColetivoButton;
		private System.Windows.Forms.Button saldoColetivoButton;
		private System.Windows.Forms.Label valorAcumuladoLabel;
		private WK.Windows.Forms.WKValorTextBox valorAcumuladoTextBox;
		private System.Windows.Forms.Label labelSaldoResc;
		private WK.Windows.Forms.WKValorTextBox valorGRRFTextBox;
		private WK.Windows.Forms.WKValorTextBox remuneracaoTextBox;
		private System.Windows.Forms.Label labelDataPagamento;
		private System.Windows.Forms.Label labelMesAnterior;
		private WK.Windows.Forms.DataTextBox dataPagamentoTextBox;
		private System.Windows.Forms.Label labelPagamentoDescricao;
		private System.Windows.Forms.CheckBox reposicaoVagaCheckBox;
		private System.Windows.Forms.Label pensaoAlimenticiaLabel;
		private WK.Windows.Forms.WKValorTextBox pensaoAlimenticiaTextBox;
		private WK.Windows.Forms.WKTextBox focusTextBox;
		private System.Windows.Forms.CheckBox desconsiderarSaldoAvisoCheckBox;
		private WK.Windows.Forms.WKTextBox qtdDiasAvisoPrevioTextBox;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelFuncionario;
		private ELDETEC.Radar.Windows.FuncionarioSelecaoTextBox funcionarioTextBox;
		/// <summary>
		/// Allows several rows to be selected, which the GRRF button uses.
		/// </summary>
		private RescisaoGrid empregadosGrid;
		private WK.Windows.Forms.WKGridColumn codigoFuncGridColumn;
		private WK.Windows.Forms.WKGridColumn empregadoGridColumn;
		private WK.Windows.Forms.WKGridColumn admissaoGridColumn;
		private WK.Windows.Forms.WKGridColumn dataPagtoGridColumn;
		private WK.Windows.Forms.WKGridColumn tipoRescisaoGridColumn;
		private WK.Windows.Forms.WKGridColumn filialGridColumn;
		private WK.Windows.Forms.WKGridColumn situacaoGridColumn;
		private System.Windows.Forms.Label labelMotivo;
		private WK.Windows.Forms.WKToolTipLabel labelMotivoDescricao;
		private System.Windows.Forms.Label labelMotivoInterno;
		private System.Windows.Forms.Label labelDataDemissao;
		private WK.Windows.Forms.DataTextBox dataDemissaoTextBox;
		private System.Windows.Forms.Label labelDataDemissaoDescricao;
		private System.Windows.Forms.Label labelAvisoPrevio;
		private WK.Windows.Forms.DataTextBox dataAvisoPrevioTextBox;
		private ELDETEC.Radar.Folha.Windows.MotivoInternoRescisaoComboBox motivoInternoRescisaoComboBox;
		private System.Windows.Forms.Label acaoLabel;
		private System.Windows.Forms.Button cancelarButton;
		private System.Windows.Forms.Button okButton;
		private ELDETEC.Radar.Windows.MotivoRescisaoTextBox motivoRescisaoTextBox;
		private WK.Windows.Forms.WKGrid wkGrid;
		private WK.Windows.Forms.WKGridColumn codigoGridColumn;
		private WK.Windows.Forms.WKGridColumn motivoGridColumn;
		private WK.Windows.Forms.WKGridColumn demissaoGridColumn;
		private WK.Windows.Forms.WKGridColumn avisoPrevioGridColumn;
		private WK.Windows.Forms.FormDataBinder formDataBinder;
		private WK.Windows.Forms.WKSplitter wkSplitter;
		/// <summary>
		/// Checked by Calcula before a save.
		/// </summary>
		private FormValidator formValidator;
		private CustomValidator rescisaoCustomValidator;
		private CustomValidator rescisoesFuncionariosCustomValidator;
		private CustomValidator periodosDemissaoCustomValidator;
		private RequiredFieldValidator dataDemissaoRequiredFieldValidator;
		private RequiredFieldValidator motivoRequiredFieldValidator;
		/// <summary>
		/// Checked when an employee is added or changed, with validandoEmpregado set.
		/// </summary>
		private FormValidator rescisoesFormValidator;
		private CustomValidator funcionarioCustomValidator;
		/// <summary>
		/// Edits the employee items kept in Empregados and raises rescisaoItensEditor_Acao.
		/// </summary>
		private WK.Windows.Forms.ItensEditor rescisaoItensEditor;
		private WK.Windows.Forms.FormDataBinder rescisaoFormDataBinder;
		private System.Windows.Forms.CheckBox considerarDescansoIndenizadoCheckBox;
		private System.Drawing.SizeF AutoScaleDimensions;
		private System.Drawing.Size Size;

		#endregion
	}
}
