/*
 * A Windows Forms screen for viewing, creating and editing leave records (Afastamento) held by the
 * editor object set in the constructor. Command-line switches fill IdFuncionario, Data,
 * DataInicial and DataFinal, and OnInicializouEmpresa reads them to pick what the grid first
 * lists. Tree and grid selections call MostraAfastamentosFuncionario or MostraAfastamentosData,
 * which make the editor filter its records and reload the grid. OnMostraRegistros copies a record
 * into the controls and sets which ones are enabled, OnRecuperaRegistros copies the controls back,
 * and okButton_Click collects any extra dialogs before saving. Enabled states are shared across
 * helpers: VerificarEstadoCampos must run before AlterarStatusAfastamento, which ANDs with the
 * flags already set.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;
using WK.Windows.Forms;
using WK.Windows.Forms.Validators;
using ELDETEC.Radar.Objetos;
using WK.Windows;
using WK;
using WK.Objetos;
using System.Collections.Generic;
using Syncfusion.Windows.Forms;
using System.Collections;
using System.Drawing;

namespace DFAfast
{
	public sealed partial class MainForm : AfastamentoMainForm
	{
		/// <summary>
		/// Owned components are released only when disposing is true; the base call runs in both
		/// cases.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		public MainForm()
		{
			base.Editor = new AfastamentoRegistroEditor();

            Control.CheckForIllegalCrossThreadCalls = false;

			InitializeComponent();

			WKInitializeForm();

            // Runs before the company is opened, so the employee, day or period it stores are in
            // place when OnInicializouEmpresa chooses the first listing.
            ProcessaCommandLineArgs();

            // The screen texts take the employee term from Funcionario.DescricaoTela with its
            // first letter raised to upper case.
            this.empregadoLabel.Text = WK.StringHelper.FirstCharToUpper(Funcionario.DescricaoTela) + ":";
            this.funcionarioTabPage.Text = WK.StringHelper.FirstCharToUpper(Funcionario.DescricaoTela);
            this.funcionarioTreeView.RootName = WK.StringHelper.FirstCharToUpper(Funcionario.DescricaoTelaPlural);
            // Usually does nothing here, because it returns early until a company is open;
            // OnInicializouEmpresa calls it again later.
            AtualizaHistorico();
		}

        /// <summary>
        /// Matches each argument by prefix and parses the rest of it: "-Func17" gives IdFuncionario
        /// 17. A value that does not parse throws from UInt32.Parse or DateTime.Parse.
        /// </summary>
        private void ProcessaCommandLineArgs()
        {
            string[] args = Environment.GetCommandLineArgs();
            foreach (string arg in args)
            {
                if (arg.IndexOf("-Func") == 0)
                {
                    this.IdFuncionario = UInt32.Parse(arg.Remove(0, 5));
                }

                if (arg.IndexOf("-Day") == 0)
                {
                    this.Data = DateTime.Parse(arg.Remove(0, 4));
                }
                if (arg.IndexOf("-Per") == 0)
                {
                    string[] datas = arg.Remove(0, 4).Split(new char[] {','});
                    // "-Per" needs two comma-separated dates; with only one, datas[1] throws. Data
                    // also ends up as the final date, but OnInicializouEmpresa checks DataInicial
                    // before Data, so the period wins.
                    this.DataInicial = this.Data = DateTime.Parse(datas[0]);
                    this.DataFinal = this.Data = DateTime.Parse(datas[1]);
                }
            }
        }

        /// <summary>
        /// Both flags depend on which module's data the form is set to show; AtualizaHistorico uses
        /// them to pick the history group.
        /// </summary>
        public bool EhPonto { get { return DeveMostrarDadosDoModulo (Modulo.RadarPonto); } }
        public bool EhFolha { get { return DeveMostrarDadosDoModulo (Modulo.RadarFolha); } }
        /// <summary>
        /// Access requires the leave-maintenance permission of the RH module in the company that is
        /// currently open.
        /// </summary>
        public override bool PossuiPermissao()
        {
            return RadarPermissao.PossuiPermissao(RadarInstance.EmpresaAtual, new PermissaoAcesso(Modulo.EmpresarialRH, TipoPermissaoEmpresarialRH.ManutencaoAfastamento));
        }
		private void OnSair(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Resets the values the data binder does not handle: the history complement mask, the
		/// three hour controls (to zero) and the description labels.
		/// </summary>
		private void OnLimpar(object sender, System.EventArgs e)
		{
            LimpaComplemento();
            labelDiasAfastado.Text = String.Empty;
            horasInicioControl.HoraValue = Hora.Zero;
            horasTerminoControl.HoraValue = Hora.Zero;
            horasRetornoControl.HoraValue = Hora.Zero;
            this.partoLabel.Text = String.Empty;

            inicioDescricaoLabel.Text = String.Empty;
            terminoDescricaoLabel.Text = String.Empty;
            retornoDescricaoLabel.Text = String.Empty;
        }

		/// <summary>
		/// The binder fills the bound fields first; then each date is rebuilt from its date box
		/// plus the hour control, with seconds at zero. For example, a start date box on day D and
		/// a start hour control of 8:30 give Inicio = D 08:30:00. Parto keeps only the date.
		/// </summary>
		private void OnRecuperaRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.formDataBinder.Recupera(e.Registros);
			Afastamento afastamento = e.Registros[0].Editado as Afastamento;
			if(afastamento == null) return;
			afastamento.ComplementoHistorico = this.descricaoHistoricoTextBox.Complementos;
			// The list is emptied before adding, so the saved record always ends with the single
			// employee typed in the screen, even if it held several before.
			afastamento.LimpaFuncionarios();
			afastamento.AdicionaFuncionario(this.funcionarioTextBox.IdFuncionario);
			DateTime dataSemHora = this.dataInicioTextBox.Data;
			afastamento.Inicio =new DateTime(dataSemHora.Year,dataSemHora.Month,dataSemHora.Day, horasInicioControl.HoraValue.Horas, horasInicioControl.HoraValue.Minutos, 0);
			dataSemHora = this.dataTerminoTextBox.Data;
			afastamento.Termino = new DateTime(dataSemHora.Year,dataSemHora.Month,dataSemHora.Day, horasTerminoControl.HoraValue.Horas, horasTerminoControl.HoraValue.Minutos, 0);
			dataSemHora = this.dataRetornoTextBox.Data;
			afastamento.Retorno = new DateTime(dataSemHora.Year,dataSemHora.Month,dataSemHora.Day, horasRetornoControl.HoraValue.Horas, horasRetornoControl.HoraValue.Minutos, 0);
			dataSemHora = this.partoTextBox.Data;
			afastamento.Parto = new DateTime(dataSemHora.Year,dataSemHora.Month,dataSemHora.Day);
			afastamento.SetGeraPerdaFerias(this.gerarPerdaFeriasCheckBox.Checked);
			// Every record saved through this screen is marked as entered by the user.
			afastamento.TipoOrigemRegistro = TipoOrigemRegistro.RealizardoPeloUsuario;
		}

		/// <summary>
		/// Reads the Inicial copy of the first record and fills the controls, then sets enabled
		/// states, splitting between a new record (EmInclusao) and an existing one.
		/// </summary>
		private void OnMostraRegistros(object sender, WK.Windows.Forms.RegistroEventArgs e)
		{
			this.formDataBinder.Mostra(e.Registros);
			Afastamento afastamento = e.Registros[0].Inicial as Afastamento;
			if(afastamento == null) return;

			// Only the first employee of the record is shown in the employee box.
			using (IEnumerator<uint> enumerator = afastamento.GetFuncionarios().GetEnumerator())
			{
				enumerator.MoveNext();
				this.funcionarioTextBox.IdFuncionario = enumerator.Current;
			}
            // A record with no history id gets the complement mask "*".
            if(afastamento.IdHistorico == 0)
                this.descricaoHistoricoTextBox.MascaraComplemento = "*";
			if(afastamento.ComplementoHistorico != null)
				this.descricaoHistoricoTextBox.Complementos = afastamento.ComplementoHistorico;
			this.dataInicioTextBox.Data = afastamento.Inicio;
			this.horasInicioControl.HoraValue = new Hora(afastamento.Inicio);

			this.dataTerminoTextBox.Data = afastamento.Termino;
			this.horasTerminoControl.HoraValue = new Hora(afastamento.Termino);
			this.dataRetornoTextBox.Data = afastamento.Retorno;
			this.horasRetornoControl.HoraValue = new Hora(afastamento.Retorno);
			this.partoTextBox.Data = afastamento.Parto;

			this.AtualizaEstadoCamposMedico(this.situacaoTextBox.SituacaoSelecionada);
			this.gerarPerdaFeriasCheckBox.Checked = afastamento.GetGeraPerdaFerias();
            // The old CID comes from the benefit request linked by IdReqBeneficio; an id of 0 or a
            // request that cannot be read leaves the label empty.
            if (afastamento.IdReqBeneficio == 0)
                this.CIDAntigalabel.Text = string.Empty;
            else
            {
                RequerimentoBeneficio reqBeneficio = Editor.RequerimentoBiz.Le(afastamento.IdReqBeneficio);
                this.CIDAntigalabel.Text = (reqBeneficio != null ? reqBeneficio.CID : string.Empty);
            }

			this.suspensaoFeriasUserControl.SetAfastamento(afastamento);

			// For a new record the selection is cleared, all fields are unlocked, the retroactive
			// and traffic-accident choices are reset, and focus goes to the employee box.
			if(Editor.EmInclusao)
			{
                wkGrid.Selections.Clear();
				this.LimpaComplemento();
				labelDiasAfastado.Text = String.Empty;
				AlterarStatusAfastamento(false);
				this.AtualizaEfeitoRetroativo();
            	integracaoPNlabel.Visible = false;
                AtualizaTipoAcidenteTransito(false);
            	this.SetFocusIn(funcionarioTextBox);
			}
			else
			{
                bool geradoPorIntegracao = afastamento.GeradoPorIntegracao();

                bool somenteLeituraDataTermino = false;
				// The end date is locked for accident, illness and miscarriage situations, but
				// only for records not made by integration and not owned by the RadarPonto module.
				if(!geradoPorIntegracao && (afastamento.Modulo != Modulo.RadarPonto) && this.situacaoTextBox.SituacaoSelecionada != null)
                {
                    somenteLeituraDataTermino = ( this.situacaoTextBox.SituacaoSelecionada.TipoSituacao == TipoSituacao.Acidente ) ||
						( this.situacaoTextBox.SituacaoSelecionada.TipoSituacao == TipoSituacao.Doenca ) ||
						( this.situacaoTextBox.SituacaoSelecionada.TipoSituacao == TipoSituacao.Aborto );
                }

				// The days-away text is shown only when a situation is chosen, it is not a
				// miscarriage, and the end date is not zeroed.
				if (this.situacaoTextBox.SituacaoSelecionada != null && this.situacaoTextBox.SituacaoSelecionada.TipoSituacao != TipoSituacao.Aborto)
				{
					if(!DateTimeHelper.EhDataZerada(afastamento.Termino.Date)){
						labelDiasAfastado.Text = FormataTempoAfastado(afastamento);
					}
					else{
						labelDiasAfastado.Text = string.Empty;
					}
				}
                else{
                    labelDiasAfastado.Text = string.Empty;
                }
				// Must come before AlterarStatusAfastamento, because that method keeps several
				// controls enabled only if they are already enabled here.
				VerificarEstadoCampos(this.situacaoTextBox.SituacaoSelecionada);
                bool somenteLeitura = ( geradoPorIntegracao || somenteLeituraDataTermino);
                AlterarStatusAfastamento(somenteLeitura);
				this.AtualizaEfeitoRetroativo();
                AtualizaTipoAcidenteTransito(true);
                // Overrides the value AlterarStatusAfastamento just set. An integration record
                // from RadarPonto stays savable even though it is locked; a non-integration
                // illness record outside RadarPonto is locked and cannot be saved.
                okButton.Enabled = !somenteLeitura || (geradoPorIntegracao && afastamento.Modulo == Modulo.RadarPonto);
				integracaoPNlabel.Visible = geradoPorIntegracao;
                // The CAT and benefit buttons are recomputed from the chosen situation after the
                // lock step, and stay off for integration records.
                catButton.Enabled = !geradoPorIntegracao && situacaoTextBox.SituacaoSelecionada != null &&
                    (situacaoTextBox.SituacaoSelecionada.GerarCAT || situacaoTextBox.SituacaoSelecionada.PossibilitaCAT);
                reqBeneficioButton.Enabled = !geradoPorIntegracao && situacaoTextBox.SituacaoSelecionada != null && situacaoTextBox.SituacaoSelecionada.GerarReqBeneficio;
			}
		}

		/// <summary>
		/// Fields that VerificarEstadoCampos may have disabled are ANDed with their current state,
		/// so passing false never re-enables a field the situation turned off; the rest are set
		/// directly.
		/// </summary>
		private void AlterarStatusAfastamento(bool somenteLeitura)
		{
			this.funcionarioTextBox.Enabled = !somenteLeitura;
			this.situacaoTextBox.Enabled = !somenteLeitura;
			this.dataInicioTextBox.Enabled = !somenteLeitura;
			this.horasInicioControl.Enabled = (this.horasInicioControl.Enabled && !somenteLeitura);
			this.dataTerminoTextBox.Enabled = (this.dataTerminoTextBox.Enabled && !somenteLeitura);
			this.partoTextBox.Enabled = (this.partoTextBox.Enabled && !somenteLeitura);
			this.horasTerminoControl.Enabled = (this.horasTerminoControl.Enabled && !somenteLeitura);
			this.dataRetornoTextBox.Enabled = (this.dataRetornoTextBox.Enabled && !somenteLeitura);
			this.horasRetornoControl.Enabled = (this.horasRetornoControl.Enabled && !somenteLeitura);
			this.historicoTextBox.Enabled = !somenteLeitura;
			this.descricaoHistoricoTextBox.Enabled = !somenteLeitura;
			this.okButton.Enabled = !somenteLeitura;
			this.catButton.Enabled = !somenteLeitura;
            this.reqBeneficioButton.Enabled = !somenteLeitura;
		}

		/// <summary>
		/// The accident-type box is enabled only when allowed and the chosen situation type is
		/// listed in tipoSituacaoAcidenteTransito; whenever it is disabled its value is reset to
		/// Nenhum.
		/// </summary>
		private void AtualizaTipoAcidenteTransito(bool habilitaControle)
		{
			tipoAcidenteComboBox.Enabled = habilitaControle && (situacaoTextBox.SituacaoSelecionada != null)
				&& Array.IndexOf(tipoSituacaoAcidenteTransito, situacaoTextBox.SituacaoSelecionada.TipoSituacao) != -1;
			if (!tipoAcidenteComboBox.Enabled)
				tipoAcidenteComboBox.TipoAcidenteTransitoSelecionado = TipoAcidenteTransito.Nenhum;
		}

		/// <summary>
		/// The retroactive-effect choice is open only when editing a record whose situation id now
		/// differs from the stored one. Otherwise a stored record's value is shown again, or a new
		/// record's value is reset to Nenhuma. The validator is switched with the box.
		/// </summary>
		private void AtualizaEfeitoRetroativo()
		{
			bool EfeitoRetroativoEnabled = false;
			if(Editor.EmInclusao)
			{
				this.efeitoRetroativoComboBox.TipoDecisaoSelecionado = TipoDecisao.Nenhuma;
			}
			else
			{
				Afastamento afastamento = (Editor.Selecionados[0].Inicial as Afastamento);
				if(afastamento != null)
				{
					if(afastamento.IdSituacao != situacaoTextBox.IdSituacao)
					{	// alterou a situação, habilita o efeito retroativo			
						EfeitoRetroativoEnabled = true;
					}
					else
					{	// não alterou a situação, recupera o efeito retroativo e desabilita o efeito retroativo				
						this.efeitoRetroativoComboBox.TipoDecisaoSelecionado = afastamento.EfeitoRetroativo;
					}
				}
			}
			this.efeitoRetroativoComboBox.Enabled = EfeitoRetroativoEnabled;
			this.efeitoRetroativoCompareValidator.Enabled = EfeitoRetroativoEnabled;
		}

		/// <summary>
		/// With a null situation every flag stays false: the director-reason box is hidden, the
		/// hour and date fields are enabled, the childbirth date is disabled and zeroed, and the
		/// lose-vacation box is disabled and unchecked.
		/// </summary>
		private void VerificarEstadoCampos(Situacao situacao)
		{
			//Verifica Situação
			bool BilhetePass = false;
			bool parto = false;
            bool geraPerdaFerias = false;
			if (situacao != null)
            {
				BilhetePass = situacao.TipoSituacao == TipoSituacao.BilhetePass;
				parto = situacao.TipoSituacao == TipoSituacao.AbonoMaternidade;
				geraPerdaFerias = Situacao.SituacaoGeraPerdaFerias(situacao.TipoSituacao);
				// Only a new record takes the situation's default lose-vacation setting; an
				// existing record keeps its saved value.
				if (this.Editor.EmInclusao)
				{
				   this.gerarPerdaFeriasCheckBox.Checked = situacao.GeraPerdaFerias;
				}
            }

			// verifica condição afastamento diretor
			this.labelMotivoAfastamentoDiretor.Visible = BilhetePass;
			this.motivoAfastamentoDiretorComboBox.Visible = BilhetePass;
			this.motivoAfastamentoDiretorComboBox.Enabled = BilhetePass;

			// verifica condição Bilhete Pass			
			this.horasInicioControl.Enabled = !BilhetePass;
			this.dataTerminoTextBox.Enabled = !BilhetePass;
			this.horasTerminoControl.Enabled = !BilhetePass;
			this.dataRetornoTextBox.Enabled = !BilhetePass;
			this.horasRetornoControl.Enabled = !BilhetePass;
			// For BilhetePass the start hour, end and return fields are zeroed along with being
			// disabled. For any other situation the director reason is reset to Nenhum.
			if (BilhetePass){
				horasInicioControl.HoraValue = Hora.Zero;
				dataTerminoTextBox.Data = DateTime.MinValue;
				horasTerminoControl.HoraValue = Hora.Zero;
				dataRetornoTextBox.Data = DateTime.MinValue;
				horasRetornoControl.HoraValue = Hora.Zero;
			}else{
				 this.motivoAfastamentoDiretorComboBox.MotivoSelecionado = MotivoAfastamentoDiretor.Nenhum;
			}
			// verifica situação parto
            this.partoTextBox.Enabled = parto;
            if (!parto)
				partoTextBox.Data = DateTime.MinValue;

			// verifica se gera perda de férias
            this.gerarPerdaFeriasCheckBox.Enabled = geraPerdaFerias;
            if (!geraPerdaFerias)
				this.gerarPerdaFeriasCheckBox.Checked = false;
		}

		/// <summary>
		/// For both maternity situation types, checks each employee's cost center on the start
		/// date. It shows a warning and returns false on the first one of type Obra. Cost center 0
		/// or an unreadable one is skipped; other situation types always pass.
		/// </summary>
		private bool VerificaSalarioMaternidadeNaFilial(Afastamento afastamento, Situacao situacao)
		{
			if (situacao.TipoSituacao == TipoSituacao.AbonoMaternidade ||
				situacao.TipoSituacao == TipoSituacao.AbonoMaternidadeAVulso)
			{
				//Busco os funcionários no afastamente, pode ser mais de um
				foreach (uint idFuncionario in afastamento.GetFuncionarios())
				{
					FuncionarioBD funcBD = this.Editor.FuncionarioBiz.Le(idFuncionario);
					ushort idCentroCusto = funcBD.GetCentroCusto(afastamento.Inicio);
					if (idCentroCusto != 0)
					{
						CentroCusto centroCusto = Editor.CentroCustoBiz.Le(idCentroCusto);
						if (centroCusto != null && centroCusto.Caracteristica == TipoTerceiro.Obra)
						{
							MessageBox("Para afastamento de Licença Maternidade a empregada não pode estar " +
							"alocada em centro de custo do tipo Obra de Construção Civil", MessageBoxIcon.Exclamation);
							return false;
						}
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Steps run in order: validation, recovering the edited record, the CAT dialog, the
		/// benefit-request dialog, the maternity check, then saving and returning to a new record.
		/// Cancelling a dialog or failing the check returns before Grava, but finally still reloads
		/// the grid and restores the cursor.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			if( !formValidator.IsValid)
				return;

			this.Cursor = Cursors.WaitCursor;

			try
			{
				Editor.Recupera();
				Afastamento afastamento = (Afastamento)Editor.Selecionados[0].Editado;
				Afastamento inicial = (Afastamento)Editor.Selecionados[0].Inicial;
				// The edited copy takes the module of the stored record, so saving never changes
				// which module owns it.
				afastamento.Modulo = inicial.Modulo;
				Situacao situacao = Editor.GetSituacao(afastamento);

				// The CAT dialog opens only when the situation requires a CAT and the editor holds
				// none for index 0; cancelling it aborts the save.
				if(situacao.GerarCAT && !Editor.ExisteCAT(0))
				{
					using (CATForm catForm = new CATForm(afastamento, inicial.Inicio))
					{
						if(catForm.ShowDialog(this.FindForm()) != DialogResult.OK)
						{
							MessageBox("É necessário preencher os dados da CAT para gravar o afastamento.");
							return;
						}
						Editor.AdicionaCAT(catForm.CAT, 0);
					}
				}

                // Same pattern for the benefit request: asked only when required and not already
                // present.
                if (Editor.GeraReqBeneficio(afastamento))
                {
                    if (!Editor.ExisteReqBeneficio())
                    {
                        using (RequerimentoBeneficioForm reqBeneficioForm = new RequerimentoBeneficioForm(afastamento, this.dataInicioTextBox.Data))
                        {
                            if (reqBeneficioForm.ShowDialog(this.FindForm()) != DialogResult.OK)
                            {
                                MessageBox("É necessário preencher os dados do Requerimento de Benefício para gravar o afastamento.");
                                return;
                            }
                            Editor.AdicionarReqBeneficio(reqBeneficioForm.RequerimentoBeneficio);
                        }
                    }
                }
				if(!VerificaSalarioMaternidadeNaFilial(afastamento, situacao))
				{
					return;
				}
				Editor.Grava();
				Editor.OnInclusao();
				this.catButton.Enabled = false;
                this.reqBeneficioButton.Enabled = false;
				AtualizaTipoAcidenteTransito(false);
            }
            catch (WKConsistenciaException ex)
            {
                MessageBox(ex.Message);
            }
			finally
			{
				wkGrid.Reload();
				this.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// The submenu is cleared before it is rebuilt, so opening it again does not add its
		/// entries twice.
		/// </summary>
		private void exibirConfigurarListaMenuItem_Select(object sender, System.EventArgs e)
		{
			exibirConfigurarListaMenuItem.MenuItems.Clear();
			wkGrid.AdicionaMenuConfiguracao(exibirConfigurarListaMenuItem);
			radarCommandList.SetCommandsGrid(exibirConfigurarListaMenuItem.MenuItems);
		}

		/// <summary>
		/// A zeroed start date for the visible range throws before anything is loaded. Otherwise
		/// the date tree gets the visible period and the company periods, and the editor moves to
		/// inclusion before the command-line choice is applied.
		/// </summary>
		private void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
		{
			if(Editor.InicioVisualizacao.DataInicial == DateTime.MinValue)
				throw new WK.WKException("O campo 'Visualizar movimentos a partir de:', em Propriedades Gerais do Radar Folha, não pode conter valor zerado");

			LimpaComplemento();
			this.dataTreeView.SetPeriodo(Editor.InicioVisualizacao, Editor.TerminoVisualizacao);
			SetFocusIn(this.dataTreeView);
			PeriodosEmpresarial periodos = Editor.FilialBiz.GetPeriodosEmpresarial();
			this.dataTreeView.PeriodosEmpresarial = periodos;
			this.AtualizaHistorico();
			Editor.OnInclusao();
			// -Func, -Per or -Day: the list shows that employee's leaves, or those of the period or the day.
			if (IdFuncionario != 0)
			{
				treeTabControl.SelectedTab = funcionarioTabPage;
				funcionarioTreeView.SelectedNode = funcionarioTreeView.EncontraFuncionario(IdFuncionario);
			}
			else if (DataInicial != DateTime.MinValue)
				MostraAfastamentosData(DataInicial, DataFinal);
			else if (Data != DateTime.MinValue)
				MostraAfastamentosData(Data, Data);
		}

		/// <summary>
		/// Picks the default history group: RadarPonto if that module is shown, else RadarFolha,
		/// else Empresarial. It returns early in the designer or with no company open.
		/// </summary>
		private void AtualizaHistorico()
		{
			if (DesignMode)
				return;
			if (!RadarInstance.TemEmpresaAberta)
				return;
			if(EhPonto)
				historicoTextBox.DefiniGrupoPadrao(Modulo.RadarPonto);
			else if(EhFolha)
				historicoTextBox.DefiniGrupoPadrao(Modulo.RadarFolha);
			else
				historicoTextBox.DefiniGrupoPadrao(Modulo.Empresarial);
		}
		
		/// <summary>
		/// BeginUpdate and EndUpdate wrap the filter and reload so the grid repaints once.
		/// </summary>
		public void MostraAfastamentosFuncionario(FuncionarioSimplificado funcionario)
		{
			wkGrid.GridControl.BeginUpdate();
			Editor.MostraAfastamentosFuncionario(funcionario);
			this.SetDataSourceFiltro();
			wkGrid.Reload();
			wkGrid.GridControl.EndUpdate();
		}
		
		public void MostraAfastamentosData(DateTime inicial, DateTime final)
		{
			wkGrid.GridControl.BeginUpdate();
			Editor.MostraAfastamentosData(inicial, final);
			this.SetDataSourceFiltro();
			wkGrid.Reload();
			wkGrid.GridControl.EndUpdate();
		}

		/// <summary>
		/// Fills the text of each cell from the Afastamento behind the row. The employee column
		/// shows a name only when the record has exactly one employee, otherwise "Vários". The
		/// situation is read again for each cell; a failed read shows red error text.
		/// </summary>
		private void wkGrid_LoadCellStyle(object sender, WK.Windows.Forms.LoadCellStyleEventArgs e)
		{
			if (!RadarInstance.TemEmpresaAberta)
				return;
			Afastamento afastamento = e.DataSource as Afastamento;
			if(afastamento == null)
				return;

			if(e.Column.Equals(funcionarioGridColumn))
			{
				ICollection<uint> idFuncionarios = afastamento.GetFuncionarios();
				if(idFuncionarios.Count == 1)
				{
					using (IEnumerator<uint> enumerator = idFuncionarios.GetEnumerator())
					{
						enumerator.MoveNext();
						FuncionarioSimplificado funcionario;
						funcionario = this.Editor.LeFuncionarioSimplificado(enumerator.Current);
						e.Style.Text = funcionario != null ? funcionario.Nome : "";
					}
				}
				else
				{
					e.Style.Text = "Vários";
				}
			}
			else if(e.Column.Equals(situacaoGridColumn))
			{
				Situacao situacao = Editor.SituacaoBiz.Le(afastamento.IdSituacao);
				if(situacao != null)
				{
					e.Style.Text = situacao.Descricao;
				}
				else
				{
					e.Style.Text = "Erro na leitura";
					e.Style.TextColor = System.Drawing.Color.Red;
				}
			}
			else if(e.Column.Equals(inicioGridColumn))
			{
				e.Style.Text = StringHelper.FormatDateTimeWithHourToString(afastamento.Inicio);
			}
			else if(e.Column.Equals(retornoGridColumn))
			{
				e.Style.Text = StringHelper.FormatDateTimeWithHourToString(afastamento.Retorno);
			}
			else if(e.Column.Equals(terminoGridColumn))
			{
				e.Style.Text = StringHelper.FormatDateTimeWithHourToString(afastamento.Termino);
            }
            else if (e.Column.Equals(origemGridColumn))
            {
                // Records with origin Nenhuma leave the origin cell blank.
                if (afastamento.TipoOrigemRegistro != TipoOrigemRegistro.Nenhuma)
                {
                    e.Style.Text = EnumHelper.GetDescricao(afastamento.TipoOrigemRegistro);
                }
            }
		}

		/// <summary>
		/// Blanking the mask also removes any history description shown as the complement.
		/// </summary>
		public void LimpaComplemento()
		{
			descricaoHistoricoTextBox.MascaraComplemento = "";
		}

		#region Grids
		/// <summary>
		/// Selecting the root lists the whole visible range, from the first day of the start period
		/// to the last day of the end period.
		/// </summary>
		private void funcionarioTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			MostraAfastamentosData(Editor.InicioVisualizacao.DataInicial, Editor.TerminoVisualizacao.DataFinal);
			this.Cursor = Cursors.Default;
		}

		private void funcionarioTreeView_SelecionouFuncionario(object sender, FuncionarioTreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			if(e.Funcionario != null)
			{
				MostraAfastamentosFuncionario(e.Funcionario);
			}
			this.Cursor = Cursors.Default;
		}

		private void funcionarioTreeView_ExibirDemitidosChanged(object sender,
			FuncionarioTreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			// The grid reloads only when the show-dismissed flag actually changed.
			if (Editor.ExibirDemitidos != e.ExibirDemitidos)
			{
				Editor.ExibirDemitidos = e.ExibirDemitidos;
				this.wkGrid.Reload();
			}
			this.Cursor = Cursors.Default;
		}

		private void dataTreeView_SelecionouElementoRaiz(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			MostraAfastamentosData(Editor.InicioVisualizacao.DataInicial, Editor.TerminoVisualizacao.DataFinal);
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Builds the whole year and clips it to the visible range when that range starts or ends
		/// in the same year. If the range begins on 1 March of year Y, selecting Y lists 1 March to
		/// 31 December of Y.
		/// </summary>
		private void dataTreeView_SelecionouAno(object sender,
			AnoSelecionadoEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			DateTime primeiro = new DateTime(e.Ano, 1, 1);
			DateTime ultimo = new DateTime(e.Ano, 1, 1);
			ultimo = ultimo.AddYears(1);
			ultimo = ultimo.AddDays(-1);
			if(Editor.InicioVisualizacao.Ano == e.Ano)
				if(Editor.InicioVisualizacao.DataInicial > primeiro) primeiro = Editor.InicioVisualizacao.DataInicial;
			if(Editor.TerminoVisualizacao.Ano == e.Ano)
				if(Editor.TerminoVisualizacao.DataFinal < ultimo) ultimo = Editor.TerminoVisualizacao.DataFinal;
			MostraAfastamentosData(primeiro, ultimo);
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// The last day comes from the first of the next month minus one day: February of a leap
		/// year gives the 29th.
		/// </summary>
		private void dataTreeView_SelecionouMesAno(object sender,
			MesAnoSelecionadoEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			DateTime primeiro = new DateTime(e.MesAno.Ano, e.MesAno.Mes, 1);
			DateTime ultimo = new DateTime(e.MesAno.Ano, e.MesAno.Mes, 1);
			ultimo = ultimo.AddMonths(1);
			ultimo = ultimo.AddDays(-1);
			MostraAfastamentosData(primeiro, ultimo);
			this.Cursor = Cursors.Default;
		}

		private void dataTreeView_SelecionouData(object sender,
			DataSelecionadaEventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			MostraAfastamentosData(e.Data, e.Data);
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// An empty text, an unknown history, or one with id 0 clears the complement mask; a found
		/// history shows its description as the mask.
		/// </summary>
		private void historicoTextBox_RegistroChanged(object sender, System.EventArgs e)
		{
			if(this.historicoTextBox.Text.Length > 0)
			{
				Historico historico = Editor.HistoricoBiz.Existe(this.historicoTextBox.Text);
				if(historico != null && historico.Id > 0)
				{
					
					descricaoHistoricoTextBox.MascaraComplemento = historico.Descricao;
				}
				else
					LimpaComplemento();
			}
			else
				LimpaComplemento();
			
		}
		#endregion

		/// <summary>
		/// The code box is skipped when the base class clears controls, so its value stays.
		/// </summary>
		protected override void LimpaCampoControle(Control control)
		{
			if (control == codigoTextBox)
				return;
			base.LimpaCampoControle (control);
		}

		/// <summary>
		/// The fixed cutoff day itself counts as recent, because the comparison is &gt;=.
		/// </summary>
		private bool DeveSugerirPeriodoMaisRecente (DateTime dataInicio)
		{
			return (dataInicio >= new DateTime (2009, 10, 31));
		}
	}
}
