/*
 * A user control for entering and editing one employee's training record (T&D), built on
 * TreinamentoMovimentoUserControl and driven by a TreinamentoMovimentoIndividualRegistroEditor.
 * The editor raises MostraRegistros to push records into the controls through formDataBinder, and
 * RecuperaRegistros to pull edited values back. The facilitator list travels separately through
 * responsavelTreinamentoUserControl. The OK button validates, recovers, saves and then puts the
 * editor back into inclusion mode. Once a company is open, a FiltroHelper is built over the
 * editor's record list, while the grid colours rows and fills name columns one cell at a time with
 * reads from the business objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using WK;
using WK.Objetos;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz;

using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.eSocial;

namespace FPLancTrein
{
	public sealed partial class TreinamentoMovimentoIndividualUserControl : TreinamentoMovimentoUserControl
	{
		/// <summary>
		/// Created in the constructor and never replaced; the Editor override and the FiltroHelper
		/// property both go through it.
		/// </summary>
		private readonly TreinamentoMovimentoIndividualRegistroEditor editor;

        internal override TreinamentoMovimentoRegistroEditor Editor
		{
			get { return editor; }
		}

		/// <summary>
		/// The helper is stored on the editor, not on the control, so replacing it in
		/// AdicionaCamposFiltro also changes what the editor holds.
		/// </summary>
		public FiltroHelper<TreinamentoMovimentoEmpregado> FiltroHelper
		{ 
			get { return editor.FiltroHelper; }
			set { editor.FiltroHelper = value; }
		}

		public TreinamentoMovimentoIndividualUserControl()
		{
            // The handlers subscribed below use formDataBinder and other controls, which only
            // exist after InitializeComponent; OnInclusao is called last, once grid, binder and
            // handlers are all wired.
            editor = new TreinamentoMovimentoIndividualRegistroEditor();

			InitializeComponent();
			
            editor.MostraRegistros += OnMostraRegistros;
            editor.RecuperaRegistros += OnRecuperaRegistros;

			treinamentoGrid.Editor = editor;
			empregadoLabel.Text = Funcionario.DescricaoTelaUpper + ":";
			formValidator.Modulo = ELDETEC.Radar.Modulo.Folha;

			// If a company is already open the filter is built now; otherwise it waits for the
			// InicializouEmpresa event.
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
			if (RadarInstance.TemEmpresaAberta)
				AdicionaCamposFiltro(RadarInstance.EmpresaAtual);

			// funcionarioGridColumn and treinamentoGridColumn have no MappingName, so their text
			// comes only from treinamentoGrid_LoadCellStyle.
			treinamentoGrid.GridControl.ForcarLoadCellStyle = true;

			editor.OnInclusao();
		}

		/// <summary>
		/// Inside this class, calls such as Funcionario.DescricaoTelaUpper and
		/// Funcionario.GetCodigoeSocial still reach static members of the Funcionario type, because
		/// C# resolves a member named after its own type either way.
		/// </summary>
		public Funcionario Funcionario
		{
			get { return funcionarioTextBox.FuncionarioSelecionado; }
		}

		public override Label AcaoLabel
		{
			get { return acaoLabel; }
		}

		public override Button AcceptButton
		{
			get { return okButton; }
		}

		public override Button CancelButton
		{
			get { return cancelarButton; }
		}

		public override Control DataParentControl
		{
			get { return dataPanel; }
		}

		public override WKGrid Grid
		{
			get { return treinamentoGrid; }
		}

		public override TabPage PrincipalTabPage
		{
			get { return principalTabPage; }
		}
		public override TabPage FacilitadorTabPage
		{
			get { return facilitadorTabPage; }
		}
		public override TabPage RequisicaoTabPage
		{
			get { return requisicaoTabPage; }
		}
		public override TabPage InvestimentoTabPage
		{
			get { return investimentoTabPage; }
		}
		public override TabPage AproveitamentoTabPage
		{
			get { return aproveitamentoTabPage; }
		}

		public TabControl IndividualTabControl
		{
			get { return individualTabControl; }
		}

        private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
            formDataBinder.Mostra(e.Registros);

			// Needs at least one record; the responsibles and the radio state come from the first
			// record's Inicial value only.
			TreinamentoMovimentoEmpregado treinamento = (TreinamentoMovimentoEmpregado)e.Registros[0].Inicial;

			responsavelTreinamentoUserControl.SetResponsaveis(treinamento.Responsaveis);

			// Checking one radio button unchecks the other in the same container, and either
			// change raises autorizadoRadioButton.CheckedChanged, which swaps the label pairs.
			if (treinamento.Autorizado)
				autorizadoRadioButton.Checked = true;
			else
				recusadoRadioButton.Checked = true;

			// The start date can only be typed while inserting; in that mode inactive trainings
			// are also hidden from the T&D box.
			dataInicioTextBox.ReadOnly = !Editor.EmInclusao;
			treinamentoTextBox.OcultarInativos = Editor.EmInclusao;

			if (Editor.EmInclusao)
			{
				// A new record always starts as authorized, whatever the bound value was.
				autorizadoRadioButton.Checked = true;
				treinamentoGrid.Selections.Clear();

				funcionarioTextBox.Focus();
			}
		}

        private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
            formDataBinder.Recupera(e.Registros);

			((TreinamentoMovimentoEmpregado)e.Registros[0].Editado).Responsaveis = responsavelTreinamentoUserControl.GetResponsaveis();
		}

		private void okButton_Click(object sender, EventArgs e)
		{

			// When any validator fails nothing happens here and the form stays as it is.
			if (formValidator.IsValid)
			{
				Cursor = Cursors.WaitCursor;
				Editor.Recupera();
				// The finally block restores the arrow cursor even if Grava throws; after a
				// successful save, OnInclusao resets the form for the next record.
				try
				{
					Editor.Grava();

					editor.OnInclusao();
				}
				finally
				{
					Cursor = Cursors.Arrow;
				}
			}
		}

		private void treinamentoGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			TreinamentoMovimentoEmpregado treinamento = e.DataSource as TreinamentoMovimentoEmpregado;
			// Cells not backed by a record, such as headers, are left alone.
			if (treinamento == null)
				return;

            if (treinamento.IdColetivo != 0)
                e.Style.TextColor = Color.Green;

			// This check runs after the collective check, so a row with IdColetivo 3 that is also
			// Excluido shows red, not green.
			if (treinamento.Excluido)
				e.Style.TextColor = Color.Red;

			if (e.Column == treinamentoGridColumn)
			{
                // Each T&D cell reads the training and then its eSocial table 17 entry; if the
                // training is not found, the cell keeps its default text.
                Treinamento treinamento1 = editor.TreinamentoBiz.Le(treinamento.IdTreinamento);

                if (treinamento1 != null)
                {
                    var tabela = CadastroBiz.Le(treinamento1.IdTreinamento, TipoTabelaESocial.eSocial_17);
                    e.Style.Text = tabela.Descricao;
                }
			}
			else if (e.Column == funcionarioGridColumn)
			{
                Funcionario func = editor.FuncionarioBiz.Le(treinamento.IdFuncionario);
                e.Style.Text = func.Nome;
			}
			else if (e.Column == validadeGridColumn)
			{
				// DateTime.MinValue stands for no validity and is shown as "-".
				if (treinamento.Validade == DateTime.MinValue)
					e.Style.Text = "-";
			}
		}

        private void OnSair(object sender, EventArgs e)
		{
			// This ends the whole application. cancelarButton has CausesValidation off, so the
			// validators cannot block it.
			Application.Exit();
		}

		public override void AdicionaCamposFiltro(AbreEmpresaResult empresa)
		{
			// Skips the rebuild when a helper already exists for the same company; otherwise a new
			// helper and new fields replace the old ones, and FiltroForm is built at the end from
			// them.
			if (FiltroHelper != null && ((AbreEmpresaResult)FiltroHelper.EmpresaAtual).Empresa == empresa.Empresa)
				return;

			FiltroHelper = new FiltroHelper<TreinamentoMovimentoEmpregado>("FiltroTreinamentoMovimento", empresa);
			FiltroHelper.OnFiltrar += OnFiltrar<TreinamentoMovimentoEmpregado>;

			FiltroHelper.AdicionaCampo(x => x.Codigo).ComPrioridade(PrioridadeFiltro.Alta)
							.ComDescricao("Código: ").ComControl("treimov_cod").MaskedTextBox("####-######");

			FiltroHelper.AdicionaCampo(x => x.IdColetivo).ComPrioridade(PrioridadeFiltro.Alta)
							.ComDescricao("Coletivo: ").FiltroCustom(OnFiltrarIdColetivo)
							.ComControl("treimov_col").MaskedTextBox("####-######");

			FiltroHelper.AdicionaCampo(x => x.IdFuncionario).ComPrioridade(PrioridadeFiltro.Baixa)
							.ComDescricao(Funcionario.DescricaoTelaUpper + ": ").ComControl("treimov_func")
							.F4TextBoxSelecaoMultipla<FuncionarioSimplificado, FuncionarioTextBoxSelecaoMultipla>(x => x.Id);

			FiltroHelper.AdicionaCampo(x => x.IdTreinamento).ComPrioridade(PrioridadeFiltro.Baixa)
							.ComDescricao("T&&D: ").ComControl("treimov_trei").F4TextBox<TreinamentoCadastradoTextBox>();

			FiltroHelper.AdicionaCampo(x => x.TipoTreinamento).ComPrioridade(PrioridadeFiltro.Baixa)
							.ComDescricao("Tipo: ").ComControl("treimov_tp").BaseEnumComboBox<TipoTreinamento>();

			FiltroHelper.AdicionaCampo(x => x.TipoModalidadeTreinamento).ComPrioridade(PrioridadeFiltro.Baixa)
							.ComDescricao("Modalidade: ").ComControl("treimov_mod").BaseEnumComboBox<TipoModalidadeTreinamento>();

			FiltroHelper.AdicionaCampo(x => x.Observacao).ComPrioridade(PrioridadeFiltro.Baixa)
							.ComDescricao("Observação: ").ParaFiltragem(TipoFiltro.Like).ComControl("treimov_obs").WKTextBox();

			FiltroHelper.AdicionaCampo(x => x.DataInicio).ComPrioridade(PrioridadeFiltro.Baixa)
							.ComDescricao("Inicio: ").ParaFiltragem(TipoFiltro.IntervaloData)
							.ComControl("treimov_dtI").DataTextBox();

			FiltroHelper.AdicionaCampo(x => x.DataFim).ComPrioridade(PrioridadeFiltro.Baixa)
							.ComDescricao("Fim: ").ParaFiltragem(TipoFiltro.IntervaloData)
							.ComControl("treimov_dtF").DataTextBox();

            FiltroHelper.AdicionaCampo(x => x.Validade).ComPrioridade(PrioridadeFiltro.Baixa)
                            .ComDescricao("Validade: ").ParaFiltragem(TipoFiltro.IntervaloData)
                            .ComControl("treimov_val").DataTextBox();

            // The field is keyed on Responsaveis.Any(), but the real filtering is done by
            // OnFiltrarInstituicao. Selection is limited to third parties that are training
            // entities of facilitator type.
            FiltroHelper.AdicionaCampo(x => x.Responsaveis.Any()).ComDescricao("Instituição: ").FiltroCustom(OnFiltrarInstituicao)
							.ComControl("treimov_inst").TerceiroSelecaoMultipla<TerceiroBase, TerceiroTextBoxSelecaoMultipla>(x => x.Id, new TerceiroFiltro
							                                                                                                   {
							                                                                                                   	TipoTerceiro = TipoTerceiro.EntidadeTreinamento,
																																TipoTerceiroTreinamento = TipoTerceiroTreinamento.Facilitador
							                                                                                                   });

			FiltroHelper.AdicionaCampo(x => x.Autorizado)
				.ComControl("treimov_aut").CheckBox("Somente Autorizados");

			FiltroForm = FiltroHelper.MontarForm("Filtro de Treinamento e Desenvolvimento - T&D", RadarInstalacao.DiretorioAjuda, RadarInstance.Modulo.ToString() + ".ContextHelp");
		}

		private static IEnumerable<TreinamentoMovimentoEmpregado> OnFiltrarIdColetivo(object sender, OnFiltrarCustomEventArgs<TreinamentoMovimentoEmpregado> args)
		{
			WK.ChaveComposta codigo;
			// The value is parsed as a composite key. A record matches when its MesAno equals the
			// key's MesAno and its IdColetivo equals the key's Posicao. Input that does not parse
			// yields an empty result, so it filters out every record.
			if (WK.ChaveComposta.TryParse(args.CampoFiltro.Valores.ToString(), out codigo))
			{
				return args.ListaFiltrada.Where(x => x.MesAno == codigo.MesAno && x.IdColetivo == codigo.Posicao);
			}

			return new TreinamentoMovimentoEmpregado[0];
		}

		private static IEnumerable<TreinamentoMovimentoEmpregado> OnFiltrarInstituicao(object sender, OnFiltrarCustomEventArgs<TreinamentoMovimentoEmpregado> args)
		{
			// A record passes when any of its responsibles has an IdInstituicao among the selected
			// ids; if Valores holds no TerceiroBase, no record passes.
			var ids = args.CampoFiltro.Valores.OfType<TerceiroBase>().Select(x => x.Id);

			return args.ListaFiltrada.Where(x => x.Responsaveis.Any(y => ids.Contains(y.IdInstituicao)));
		}

        public override void SetDataSourceFiltro()
        {
            // With no company open there is no helper and nothing to filter. OfType drops any item
            // of the data source that is not a TreinamentoMovimentoEmpregado.
            if (FiltroHelper != null)
            {
                var dataSource = editor.DataSource as System.Collections.IEnumerable;
                
                IEnumerable<TreinamentoMovimentoEmpregado> list = dataSource.OfType<TreinamentoMovimentoEmpregado>();
			    FiltroHelper.SetDataSource(list);
			    FiltroHelper.FiltrarCampos();
            }
        }

        void GetTipoTreinamento()
        {
            ushort idTreinamento = this.treinamentoTextBox.IdTreinamento;
            // An id of 0 means no training is chosen, so the type and the description are left
            // unchanged.
            if (idTreinamento == 0)
                return;

            Treinamento treinamento = editor.TreinamentoBiz.Le(idTreinamento);
            if (treinamento == null)
                return;
            tipoTreinamentoComboBox.SelectedEnumValue = treinamento.TipoTreinamento;

            var tabela = CadastroBiz.Le(treinamento.IdTreinamento, TipoTabelaESocial.eSocial_17);
            treinamentoDescricaoLabel.Text = tabela.Descricao;
        }

		public override void SetFocusInPrimeiroControle()
		{
			// Focus goes to the employee when none is chosen (id 0), otherwise straight to the T&D
			// box.
			if (funcionarioTextBox.IdFuncionario == 0)
				funcionarioTextBox.Focus();
			else
				treinamentoTextBox.Focus();
		}

		public override void LimpaCampos()
		{
			funcionarioTextBox.Text = string.Empty;
			treinamentoTextBox.Text = string.Empty;
			// Resets to Interno and Presencial, dates to empty or MinValue and authorized checked,
			// then lets the base class clear its own part.
			tipoTreinamentoComboBox.SelectedEnumValue = TipoTreinamento.Interno;
			tipoModalidadeTreinamentoComboBox.SelectedEnumValue = TipoModalidadeTreinamento.Presencial;
			observacaoTextBox.Text = string.Empty;
			dataInicioTextBox.Text = string.Empty;
			dataFimTextBox.Text = string.Empty;
			validadeTextBox.Text = string.Empty;
			solicitanteTextBox.Text = string.Empty;
			dataSolicitacaoTextBox.Data = DateTime.MinValue;
			justificativaTextBox.Text = string.Empty;
			autorizadoRadioButton.Checked = true;
			recusadoRadioButton.Checked = false;
			funcAutRecTextBox.Text = string.Empty;
			dataAutRecTextBox.Data = DateTime.MinValue;
			motivoTextBox.Text = String.Empty;
			valorTextBox.Text = string.Empty;
			subsidioEmpresaTextBox.Text = string.Empty;
			subsidioEmpregadoTextBox.Text = string.Empty;
			frequenciaTextBox.Text = string.Empty;
			notaTextBox.Text = string.Empty;
			base.LimpaCampos();
		}

        protected override bool OnLimpaCampos()
        {
            // Reports true only while the editor is inserting; the base class decides how to use
            // it.
            return Editor.EmInclusao;
        }

		void SugereTipoModalidadeTreinamento()
		{
			// Copies the training's default modality; if the id matches no training, the current
			// choice stays.
			Treinamento treinamento = editor.TreinamentoBiz.Le(treinamentoTextBox.IdTreinamento);

			if (treinamento != null)
				tipoModalidadeTreinamentoComboBox.TipoSelecionado = treinamento.TipoModalidadeTreinamento;
		}

		void SugereTipoTreinamento()
		{
			Treinamento treinamento = editor.TreinamentoBiz.Le(treinamentoTextBox.IdTreinamento);

			if (treinamento != null)
				tipoTreinamentoComboBox.TipoSelecionado = treinamento.TipoTreinamento;
		}

		private void TrocaLabelAutorizadoRecusado()
		{
			// Each pair of labels sits on the same spot of the tab as the other pair, so only one
			// pair is shown at a time.
			if (autorizadoRadioButton.Checked)
			{
				autorizadoLabel.Visible = true;
				dataAutRecLabel.Visible = true;

				recusadoLabel.Visible = false;
				dataRecusaLabel.Visible = false;
			}
			else
			{
				recusadoLabel.Visible = true;
				dataRecusaLabel.Visible = true;

				autorizadoLabel.Visible = false;
				dataAutRecLabel.Visible = false;
			}
		}

		private void treinamentoTextBox_RegistroChanged(object sender, EventArgs e)
		{
			// Each of the three calls reads the same training again; GetTipoTreinamento sets the
			// type first and SugereTipoTreinamento sets it once more.
			GetTipoTreinamento();
			SugereTipoModalidadeTreinamento();
			SugereTipoTreinamento();
		}

		public override void VisualizaEventoseSocial()
		{
			TreinamentoMovimentoEmpregado treinamentoEmpregado = Editor.Selecionados[0].Editado as TreinamentoMovimentoEmpregado;
			// Works on the first selected record and only once it has been saved (Id > 0). It
			// shows S-2200 and S-2206 events for that employee, passing the same eSocial code as
			// both arguments.
			if (treinamentoEmpregado != null && treinamentoEmpregado.Id > 0)
			{
				var func = Editor.FuncionarioBiz.Le(treinamentoEmpregado.IdFuncionario);
				using (EventoseSocialForm eSocial = new EventoseSocialForm(string.Format("{0} - {1}", func.Codigo, func.Nome)))
				{
					eSocial.MostrarEventos(Funcionario.GetCodigoeSocial(treinamentoEmpregado.IdFuncionario), Funcionario.GetCodigoeSocial(treinamentoEmpregado.IdFuncionario),
										   new[] { TipoRegistroeSocial.eSocial_S2200, TipoRegistroeSocial.eSocial_S2206 });
					eSocial.ShowDialog();
				}
			}
		}

		private void dataFimCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Equal dates are accepted; only an end date before the start date fails.
			if (dataFimTextBox.Data < dataInicioTextBox.Data)
				e.IsValid = false;
		}

		private void validadeCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// Fails when validity equals the end date, or when it is set and earlier. With an end
			// date of 10/03, a validity of 10/03 fails, 11/03 passes and an empty validity passes;
			// if both dates are empty, both are MinValue and the equality fails.
			if (validadeTextBox.Data == dataFimTextBox.Data || validadeTextBox.Data != DateTime.MinValue && validadeTextBox.Data < dataFimTextBox.Data)
				e.IsValid = false;			
		}

		private void responsavelCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
		}

		private void autorizadoRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Also runs when the button is unchecked, so selecting Recusado updates the labels as
			// well.
			TrocaLabelAutorizadoRecusado();
		}

		private void dataSolicitacaoCustomValidator_CustomValidation(object sender, CustomValidationEventArgs e)
		{
			// A request dated the same day as the start passes. An empty request date is MinValue,
			// so it never fails this check.
			if (dataSolicitacaoTextBox.Data > dataInicioTextBox.Data)
				e.IsValid = false;
		}

	}
}
