/*
 * Runs a batch import of payroll data from files into one or more target companies, driven by this
 * form. The user builds a list of source-to-target company mappings, held both in the empresas
 * list and in empresasListView at matching indices. The OK button validates the checked items,
 * opens one AbreEmpresaResult per distinct target company, then runs every checked import in a
 * fixed order: initial registries, third parties, employees, then movements. Registry imports run
 * once per target company or shared base, while the others split the input file into one file per
 * mapping. Failures collect in ocorrencias through Log and are shown at the end, after which the
 * per-run state is reset so the user can retry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using WK.Importacao;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace FPAutoImp
{
    public partial class MainForm : BaseForm
	{
		/// <summary>
		/// Enables the format selector and file box only while the item is checked. EhValido and
		/// FazTodasImportacoes read the checkbox itself, not the Enabled state.
		/// </summary>
		private void valoresCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.importacaoComposicaoValoresTextBox.Enabled = this.valoresCheckBox.Checked;
			this.arqValoresTextBox.Enabled = this.valoresCheckBox.Checked;
		}

        private void atestadosCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoAtestadosTextBox.Enabled = this.atestadosCheckBox.Checked;
            this.arqAtestadosTextBox.Enabled = this.atestadosCheckBox.Checked;
        }

        private void faixasSalariaisCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.importacaoFaixasSalariaisTextBox.Enabled = this.faixasSalariaisCheckBox.Checked;
            this.arqFaixasSalariaisTextBox.Enabled = this.faixasSalariaisCheckBox.Checked;
        }

		private void examesCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.importacaoExamesTextBox.Enabled = this.examesCheckBox.Checked;
			this.arqExamesTextBox.Enabled = this.examesCheckBox.Checked;
		}

		/// <summary>
		/// Adds a mapping to empresas and a row to empresasListView in the same order.
		/// alterarButton_Click and removerButton_Click depend on both collections keeping the same
		/// indices.
		/// </summary>
		private void adicionarButton_Click(object sender, EventArgs e)
		{
			// Passing -1 means any existing entry with the same source code counts as a duplicate.
			if (!VerificaAdicionaEmpresaOrigem(this.empOrigemTextBox.Text, -1))
				return;

			MapeamentoEmpresa item = new MapeamentoEmpresa();
			item.EmpresaOrigem = this.empOrigemTextBox.Text;
			item.EmpresaRadar = this.empRadarComboBox.Text;

			ListViewItem viewItem = new ListViewItem();
			viewItem.Text = this.empOrigemTextBox.Text;
			viewItem.SubItems.Add(this.empRadarComboBox.Text);

			this.empresasListView.Items.Add(viewItem);
			this.empresas.Add(item);
		}

		private void alterarButton_Click(object sender, EventArgs e)
		{
			if (this.empresasListView.SelectedIndices.Count > 0)
			{
				// Only the first selected row is edited. The same index is used in empresas, which
				// is in step with the ListView.
				int indice = this.empresasListView.SelectedIndices[0];
				// Passing the edited index lets the row keep its own source code without being
				// rejected as a duplicate.
				if (!VerificaAdicionaEmpresaOrigem(this.empOrigemTextBox.Text, indice))
					return;

				this.empresas[indice].EmpresaOrigem = this.empOrigemTextBox.Text;
				this.empresas[indice].EmpresaRadar = this.empRadarComboBox.Text;

				this.empresasListView.Items[indice].Text = this.empOrigemTextBox.Text;
				this.empresasListView.Items[indice].SubItems[1].Text = this.empRadarComboBox.Text;
			}
		}

		private void removerButton_Click(object sender, EventArgs e)
		{
			if (this.empresasListView.SelectedIndices.Count > 0)
			{
				// The list entry is removed first, while the ListView is untouched, so
				// SelectedIndices[0] is read again on the next line and gives the same index.
				// Removing the ListView row first would change the selection before the second
				// read.
				this.empresas.RemoveAt(this.empresasListView.SelectedIndices[0]);
				this.empresasListView.Items.RemoveAt(this.empresasListView.SelectedIndices[0]);
			}
		}

		/// <summary>
		/// Returns false and warns when the source code already belongs to an entry other than
		/// itemAlterando. It looks up empOrigemTextBox.Text. Example: entries "01" and "02",
		/// editing index 1 with text "02" finds index 1, which equals itemAlterando, so the edit is
		/// allowed. Text "01" finds index 0 and is rejected.
		/// </summary>
		private bool VerificaAdicionaEmpresaOrigem(string empresaOrigem, int itemAlterando)
		{
			int indice = FindListItemByEmpresaOrigem(this.empOrigemTextBox.Text);
			if (indice >= 0 && indice != itemAlterando)
			{
				MessageBox("Esta empresa origem já foi adicionada.");
				return false;
			}
			return true;
		}

		/// <summary>
		/// Linear search by exact, case-sensitive string equality. Returns the first matching
		/// index, or -1 when no entry matches.
		/// </summary>
		private int FindListItemByEmpresaOrigem(string empresaOrigem)
		{
			for (int i = 0; i < this.empresas.Count; i++)
			{
				if (this.empresas[i].EmpresaOrigem == empresaOrigem)
					return i;				
			}
			return -1;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// Validation failures have already shown their own message and switched tabs.
			if (!EhValido())
				return;

			try
			{
				// The finally block restores the cursor even if opening companies or an import
				// throws. The exception still propagates, and the result handling below is
				// skipped.
				this.Cursor = Cursors.WaitCursor;
				AbreEmpresasRadar();
				FazTodasImportacoes();
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}

			// ocorrencias is non-null only if Log ran at least once during this run.
			if (this.ocorrencias != null)
			{
				WKGridColumn[] cols = new WKGridColumn[]
					{
						new WKGridColumn("Descrição", 180, "Message"), 
						new WKGridColumn("Detalhe", 350, "DetalheMessage")
					};
				OcorrenciaForm.MostraOcorrencias(ocorrencias, new WKGridColumnCollection(cols), this);
                // Clears the errors and the record of companies already imported, so a retry from
                // the still-open dialog neither repeats old messages nor skips companies.
                ResetImportacao();
			}
			else
			{
				MessageBox("Importação concluída com sucesso.", MessageBoxIcon.Asterisk);
				// Setting DialogResult closes the form when it is shown modally.
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Lazily builds and caches in campos a map from each import checkbox to its file box, 30
		/// pairs in all. EhValido uses it to find checked items that have no file.
		/// </summary>
		private Dictionary<CheckBox, ArquivoTextBox> BuscaCampos()
		{
			if (campos == null)
			{
				campos = new Dictionary<CheckBox, ArquivoTextBox>();

				campos.Add(this.cargosCheckBox, this.arqCargosTextBox);
				campos.Add(this.horariosCheckBox, this.arqHorariosTextBox);
				campos.Add(this.escalasCheckBox, this.arqEscalasTextBox);
				campos.Add(this.deptosCheckBox, this.arqDeptosTextBox);
				campos.Add(this.centrosCheckBox, this.arqCentrosTextBox);
				campos.Add(this.sindicatosCheckBox, this.arqSindicatosTextBox);
				campos.Add(this.conselhosCheckBox, this.arqConselhosTextBox);
				campos.Add(this.atestadosCheckBox, this.arqAtestadosTextBox);
				campos.Add(this.examesCheckBox, this.arqExamesTextBox);
				campos.Add(this.faixasSalariaisCheckBox, this.arqFaixasSalariaisTextBox);
				campos.Add(this.alimentacaoCheckBox, this.arqAlimentacaoTextBox);
				campos.Add(this.individualCheckBox, this.arqIndividualTextBox);
				campos.Add(this.coopTrabCheckBox, this.arqCooTrabTextBox);
				campos.Add(this.medicoCheckBox, this.arqMedicoTextBox);
				campos.Add(this.odontologicoCheckBox, this.arqOdontologicoTextBox);
				campos.Add(this.empresasCheckBox, this.arqEmpresasCheckBox);
				campos.Add(this.planoSaudeCheckBox, this.arqSaudeTextBox);
				campos.Add(this.prodRuralCheckBox, this.arqProdRuralTextBox);
				campos.Add(this.seguroCheckBox, this.arqSeguroTextBox);
				campos.Add(this.transporteCheckBox, this.arqTransporteTextBox);
				campos.Add(this.empregadosCheckBox, this.arqEmpregadosTextBox);
				campos.Add(this.adicionaisCheckBox, this.arqAdicionaisTextBox);
				campos.Add(this.dependentesCheckBox, this.arqDependentesTextBox);
				campos.Add(this.progCheckBox, this.arqProgTextBox);
				campos.Add(this.afastamentosCheckBox, this.arqAfastamentosTextBox);
				campos.Add(this.feriasCheckBox, this.arqFeriasTextBox);
				campos.Add(this.feriasPeriodoCheckBox, this.arqPeriodosTextBox);
				campos.Add(this.rescisoesCheckBox, this.arqRescisoesTextBox);
				campos.Add(this.valoresCheckBox, this.arqValoresTextBox);
                campos.Add(this.infoEstagioCheckBox, this.arqTerceirosInfoEstagioTextBox);
			}
			return campos;
		}

		private bool EhValido()
		{
			// The first rule is that at least one import must be checked.
			if (BuscaCampos().Keys.All(x => !x.Checked))
			{
				this.tabControl.SelectedTab = tabArquivos;
				MessageBox("Pelo menos um cadastro ou movimento deve ser selecionado.");
				return false;
			}

			// The second rule is that at least one company mapping must exist.
			if (this.empresas.Count == 0)
			{
				this.tabControl.SelectedTab = tabEmpresas;
				MessageBox("Pelo menos uma empresa deve ser informada.");
				return false;
			}

			// Stops at the first checked item whose file box is empty. It then brings the Arquivos
			// tab, the inner tab holding that box, and the box itself into view.
			foreach (var campo in BuscaCampos().Where(x => x.Key.Checked))
			{
				if (campo.Value.Text == string.Empty)
				{
                    MessageBox("O campo 'Arquivo' de " + campo.Key.Text + " deve ser informado");
                    this.tabControl.SelectedTab = tabArquivos;
                    this.tabControlImportacoes.SelectTab(campo.Value.Parent as TabPage);
                    campo.Value.Focus();
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// The regions run in a fixed order, and within each region the checked imports run in the
		/// order written. Each import receives its file path and the format chosen in its
		/// ImportacaoTextBox.
		/// </summary>
		private void FazTodasImportacoes()
		{
			#region Cadastros iniciais

			if (this.cargosCheckBox.Checked)
				ImportaCargos(this.mascaraCargosTextBox.Text, arqCargosTextBox.Text, this.importacaoCargosTextBox.GetFormatoImportacao());

			if (this.horariosCheckBox.Checked)
				ImportaHorarios(arqHorariosTextBox.Text, this.importacaoHorariosTextBox.GetFormatoImportacao());

			if (this.escalasCheckBox.Checked)
				ImportaEscalas(arqEscalasTextBox.Text, this.importacaoEscalasTextBox.GetFormatoImportacao());

			if (this.deptosCheckBox.Checked)
				ImportaDepartamentos(this.mascaraDeptosTextBox.Text, arqDeptosTextBox.Text, this.importacaoDepartamentosTextBox.GetFormatoImportacao());

			if (this.centrosCheckBox.Checked)
				ImportaCentros(this.mascaraCentrosTextBox.Text, arqCentrosTextBox.Text, this.importacaoCentroCustosTextBox.GetFormatoImportacao());

			if (this.sindicatosCheckBox.Checked)
				ImportaSindicatos(arqSindicatosTextBox.Text, this.importacaoSindicatosTextBox.GetFormatoImportacao());

			if (this.conselhosCheckBox.Checked)
				ImportaConselhos(this.arqConselhosTextBox.Text, this.importacaoConselhosProfissionaisTextBox.GetFormatoImportacao());

			if (this.atestadosCheckBox.Checked)
				ImportaAtestados(this.arqAtestadosTextBox.Text, this.importacaoAtestadosTextBox.GetFormatoImportacao());

			if (this.examesCheckBox.Checked)
				ImportaExames(this.arqExamesTextBox.Text, this.importacaoExamesTextBox.GetFormatoImportacao());

			if (this.faixasSalariaisCheckBox.Checked)
				ImportaFaixasSalariais(this.arqFaixasSalariaisTextBox.Text, this.importacaoFaixasSalariaisTextBox.GetFormatoImportacao());

			#endregion

			#region Terceiros

			// The third-party classification mask is written before any third-party import runs,
			// and only when the individual or other-companies item is checked.
			if (this.individualCheckBox.Checked || this.empresasCheckBox.Checked)
				SetMascaraTerceiros(this.mascaraTerceirosTextBox.Text);

            // Third-party imports take their import function name and title from the
            // ImportacaoTextBox itself instead of fixed strings.
            if (this.alimentacaoCheckBox.Checked)
                ImportaTerceiros(this.arqAlimentacaoTextBox.Text, this.importacaoTerceirosAlimentacaoTextBox);

            if (this.individualCheckBox.Checked)
                ImportaTerceiros(arqIndividualTextBox.Text, this.importacaoTerceirosContrIndivTextBox);

            if (this.infoEstagioCheckBox.Checked)
                ImportaTerceiros(arqTerceirosInfoEstagioTextBox.Text, this.importacaoTerceirosInfoEstagioTextBox);

            if (this.coopTrabCheckBox.Checked)
                ImportaTerceiros(this.arqCooTrabTextBox.Text, this.importacaoTerceirosCoopTrabTextBox);
			
            if (this.medicoCheckBox.Checked)
                ImportaTerceiros(this.arqMedicoTextBox.Text, this.importacaoTerceirosMedicoTextBox);

            if (this.odontologicoCheckBox.Checked)
                ImportaTerceiros(this.arqOdontologicoTextBox.Text, this.importacaoTerceirosOdontologicaTextBox);
            
            if (this.empresasCheckBox.Checked)
                ImportaTerceiros(this.arqEmpresasCheckBox.Text, this.importacaoTerceirosOutrasEmpresasTextBox);

			if (this.planoSaudeCheckBox.Checked)
                ImportaTerceiros(this.arqSaudeTextBox.Text, this.importacaoTerceirosPlanodeSaudeTextBox);

			if (this.prodRuralCheckBox.Checked)
                ImportaTerceiros(this.arqProdRuralTextBox.Text, this.importacaoTerceirosProdRuralTextBox);

			if (this.seguroCheckBox.Checked)
                ImportaTerceiros(this.arqSeguroTextBox.Text, this.importacaoTerceirosSeguroTextBox);
            
            if (this.transporteCheckBox.Checked)
                ImportaTerceiros(this.arqTransporteTextBox.Text, this.importacaoTerceirosTransporteTextBox);

			#endregion

			#region Empregados
			if (this.empregadosCheckBox.Checked)
				ImportaEmpregados(this.arqEmpregadosTextBox.Text, this.importacaoEmpregadosTextBox.GetFormatoImportacao());

			if (this.adicionaisCheckBox.Checked)
				ImportaAdicionais(this.arqAdicionaisTextBox.Text, this.importacaoAdicionaisTextBox.GetFormatoImportacao());

			if (this.dependentesCheckBox.Checked)
				ImportaDependentes(this.arqDependentesTextBox.Text, this.importacaoDependentesTextBox.GetFormatoImportacao());
															
			#endregion

			#region Movimentos

			if (this.progCheckBox.Checked)
				ImportaEventosProgramados(this.arqProgTextBox.Text, this.importacaoEventosProgramadosTextBox.GetFormatoImportacao());

			if (this.afastamentosCheckBox.Checked)
				ImportaAfastamentos(this.arqAfastamentosTextBox.Text, this.importacaoAfastamentosTextBox.GetFormatoImportacao());

			if (this.feriasCheckBox.Checked)
				ImportaFerias(this.arqFeriasTextBox.Text, this.importacaoFeriasTextBox.GetFormatoImportacao());

			if (this.feriasPeriodoCheckBox.Checked)
				ImportaPeriodosFerias(this.arqPeriodosTextBox.Text, this.importacaoPeriodosTextBox.GetFormatoImportacao());

			if (this.rescisoesCheckBox.Checked)
				ImportaRescisoes(this.arqRescisoesTextBox.Text, this.importacaoRescisoesTextBox.GetFormatoImportacao());

			if (this.valoresCheckBox.Checked)
				ImportaComposicaoDeValores(this.arqValoresTextBox.Text, this.importacaoComposicaoValoresTextBox.GetFormatoImportacao());

			#endregion
		}

		/// <summary>
		/// A non-empty mask is first applied through CargoBiz.TrocaMascara to every opened company.
		/// An empty mask leaves the current one as it is.
		/// </summary>
		private void ImportaCargos(string mascara, string file, FormatoImportacao formato)
		{
			if (!string.IsNullOrEmpty(mascara))
			{
				foreach (AbreEmpresaResult result in this.empresasResult)
				{
					CargoBiz biz = new CargoBiz(result);
					biz.TrocaMascara(mascara);
				}
			}
			// The arguments are the import name, the label used in error messages, and the name of
			// the sharing field checked by VerificaCompartilhamento.
			FazImportacaoParaEmpresasRadar(file, "CargoImp", "Cargos", "CompartilhaCargos", formato);
		}

		private void ImportaHorarios(string file, FormatoImportacao formato)
		{
			FazImportacaoParaEmpresasRadar(file, "HorarioImp", "Horários", "CompartilhaHorarios", formato);
		}

		private void ImportaEscalas(string file, FormatoImportacao formato)
		{
			FazImportacaoParaEmpresasRadar(file, "Escala_Imp", "Escalas", "CompartilhaEscalas", formato);
		}

		/// <summary>
		/// Same mask-then-import steps as ImportaCargos, using DepartamentoBiz.
		/// </summary>
		private void ImportaDepartamentos(string mascara, string file, FormatoImportacao formato)
		{
			if (!string.IsNullOrEmpty(mascara))
			{
				foreach (AbreEmpresaResult result in this.empresasResult)
				{
					DepartamentoBiz biz = new DepartamentoBiz(result);
					biz.TrocaMascara(mascara);
				}
			}
			FazImportacaoParaEmpresasRadar(file, "DepartamentoImp", "Departamentos", "CompartilhaDepartamentos", formato);
		}

		/// <summary>
		/// Same mask-then-import steps, using CentroCustoBiz and the cost-centre sharing field.
		/// </summary>
		private void ImportaCentros(string mascara, string file, FormatoImportacao formato)
		{
			if (!string.IsNullOrEmpty(mascara))
			{
				foreach (AbreEmpresaResult result in this.empresasResult)
				{
					CentroCustoBiz biz = new CentroCustoBiz(result);
					biz.TrocaMascara(mascara);						
				}
			}

			FazImportacaoParaEmpresasRadar(file, "CentroCustoImp", "Centros de Custos", "CompartilhaCentrosDeCusto", formato);
		}

		private void ImportaSindicatos(string file, FormatoImportacao formato)
		{
			FazImportacaoParaEmpresasRadar(file, "SindicatosImp", "Sindicatos", "CompartilhaSindicatos", formato);
		}

		private void ImportaConselhos(string file, FormatoImportacao formato)
		{
			FazImportacaoParaEmpresasRadar(file, "ConselhoImp", "Conselhos Profissionais", "CompartilhaConselhos", formato);
		}

		/// <summary>
		/// From here on, imports go through ImportaArquivoMultiEmpresa, which splits the file per
		/// source company instead of importing the whole file into each target.
		/// </summary>
		private void ImportaAtestados(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "AtestadoImp", "Atestados", formato);
		}

		private void ImportaExames(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "ExameImp", "Exames", formato);
		}

		private void ImportaFaixasSalariais(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "FaixaSalarialImp", "Faixas Salariais", formato);	
		}

		/// <summary>
		/// A null format from GetFormatoImportacao is replaced with a default inside
		/// ImportaArquivoMultiEmpresa.
		/// </summary>
		private void ImportaTerceiros(string file, ImportacaoTextBox importacaoTextBox)
		{
			ImportaArquivoMultiEmpresa(file, importacaoTextBox.Funcao, importacaoTextBox.Titulo, importacaoTextBox.GetFormatoImportacao());
		}

		private void ImportaEmpregados(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "EmpregadoImp", "Empregados", formato);
		}

		private void ImportaAdicionais(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "AdicionaisImp", "Adicionais", formato);
		}

		private void ImportaDependentes(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "DependenteImp", "Dependentes", formato);
		}

		private void ImportaEventosProgramados(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "EvProgImp", "Eventos Programados", formato);
		}

		private void ImportaAfastamentos(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "AfastamentoImp", "Afastamentos", formato);
		}

		private void ImportaFerias(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "FeriasImp", "Férias", formato);
		}

		private void ImportaPeriodosFerias(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "PeriodosImp", "Períodos de Férias", formato);
		}

		private void ImportaRescisoes(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "RescisaoImp", "Rescisões", formato);
		}

		private void ImportaComposicaoDeValores(string file, FormatoImportacao formato)
		{
			ImportaArquivoMultiEmpresa(file, "ComposicaoValoresImp", "Composição de Valores", formato);
		}

		/// <summary>
		/// An empty mask does nothing. Otherwise the formatted mask is stored in each opened
		/// company's access settings: read with LeFormasAcesso, changed, then written back with
		/// GravaFormasAcesso.
		/// </summary>
		private void SetMascaraTerceiros(string mascara)
		{
			if (!string.IsNullOrEmpty(mascara))
			{
                mascara = WK.ClassificacaoHelper.FormataMascara(mascara);
                foreach (AbreEmpresaResult result in this.empresasResult)
				{
					TerceiroBiz biz = new TerceiroBiz(result);
					FormasAcesso formas = biz.LeFormasAcesso();
					formas.MascaraClassificacao = mascara;
					biz.GravaFormasAcesso(ref formas);
				}
			}
		}

		/// <summary>
		/// With an empty format name, the predefined models are used under the model name
		/// "FPAutoImp". Otherwise the named format is used. Any returned errors are logged under
		/// this company, and the next import still runs.
		/// </summary>
		private void FazImportacao(AbreEmpresaResult empresaResult, string empresaOrigem, string file, string nomeImp, string cadastro, FormatoImportacao formato)
		{
			// formato is dereferenced here, so callers must not pass null.
			// ImportaArquivoMultiEmpresa ensures this, while FazImportacaoParaEmpresasRadar passes
			// its argument on unchanged.
			ImportacaoAutomatica importacaoAutomatica = new ImportacaoAutomatica() { UtilizarModelosPreDefinidos = string.IsNullOrEmpty(formato.Nome) };
			OcorrenciaCollection erros = importacaoAutomatica.Importa(empresaResult, file, nomeImp, string.IsNullOrEmpty(formato.Nome) ? "FPAutoImp" : formato.Nome, Modulo.Todos);
			if (erros.Count > 0)
				this.Log(empresaResult.Empresa, empresaOrigem, cadastro, erros);
		}

		/// <summary>
		/// Imports the whole file once into each opened company, skipping a company when it or its
		/// shared base has already received this import during the run. A null source is passed, so
		/// log messages name only the target.
		/// </summary>
		private void FazImportacaoParaEmpresasRadar(string file, string nomeImp, string cadastro, string varCompartilhamento, FormatoImportacao formato)
		{
			for (int i = 0; i < this.empresasResult.Count; i++)
			{
				AbreEmpresaResult result = this.empresasResult[i];
				if (VerificaCompartilhamento(result, nomeImp, varCompartilhamento))
					FazImportacao(result, null, file, nomeImp, cadastro, formato);
			}
		}

		/// <summary>
		/// For each mapping, extracts that source company's rows into a separate file and imports
		/// it into the mapped target company. A failed split is logged and the loop moves on to the
		/// next mapping.
		/// </summary>
		private void ImportaArquivoMultiEmpresa(string file, string nomeImp, string cadastro, FormatoImportacao formato)
		{
			// A default FormatoImportacao replaces a null format, both for the split and for
			// FazImportacao.
			FormatoImportacao formatoParaEmpresa = new FormatoImportacao();
			if (formato != null)
				formatoParaEmpresa = formato;

			// One splitter over the input file serves all mappings.
			MultiEmpresaImportFile multiEmpresaImport = new MultiEmpresaImportFile(file);
			foreach (MapeamentoEmpresa empresa in this.empresas)
			{
				string newFile = string.Empty;

				try
				{
					newFile = multiEmpresaImport.GeraArquivoEmpresaIndividual(empresa.EmpresaOrigem, formatoParaEmpresa);
					// An empty result is treated as an error, so a mapping with no rows appears in
					// the log.
					if (string.IsNullOrEmpty(newFile))
						throw new Exception(string.Format("Nenhum dado foi adicionado a empresa {0}.", empresa.EmpresaRadar));
				}
				catch (Exception ex)
				{
					OcorrenciaCollection erros = new OcorrenciaCollection();
					OcorrenciaException error = new OcorrenciaException(ex.Message);
					erros.Add(error);

					Log(empresa.EmpresaRadar, empresa.EmpresaOrigem, cadastro, erros);
				}

				// newFile stays empty when the split threw or produced nothing, so that mapping is
				// not imported.
				if(!string.IsNullOrEmpty(newFile))
				{
					// Several mappings may point to the same target. Each one imports its own
					// split file into the single result opened for that name by AbreEmpresasRadar.
					AbreEmpresaResult empresaResult = FindEmpresaResult(empresa.EmpresaRadar);
					FazImportacao(empresaResult, empresa.EmpresaOrigem, newFile, nomeImp, cadastro, formatoParaEmpresa);
				}
			}
		}

		/// <summary>
		/// Adds a header entry with an empty detail, followed by the given errors, so the errors
		/// are grouped under their company and import. Example: source "01", target "EMP", import
		/// "Férias" gives "01 - EMP - Férias". A null source with "Cargos" gives "EMP - Cargos".
		/// </summary>
		private void Log(string empresaRadar, string empresaOrigem, string cadastro, OcorrenciaCollection erros)
		{
			// ocorrencias is created on the first error. okButton_Click relies on it staying null
			// when nothing failed.
			if (this.ocorrencias == null)
				this.ocorrencias = new OcorrenciaCollection();

			string msg;
			if (string.IsNullOrEmpty(empresaOrigem))
				msg = string.Format("{0} - {1}", empresaRadar, cadastro);
			else
				msg = string.Format("{0} - {1} - {2}", empresaOrigem, empresaRadar, cadastro);

			OcorrenciaException exception = new OcorrenciaException(msg, string.Empty);
			this.ocorrencias.Add(exception);
			this.ocorrencias.AddRange(erros);
		}

        /// <summary>
        /// Must run before another attempt, otherwise VerificaCompartilhamento would skip companies
        /// imported in the previous attempt.
        /// </summary>
        private void ResetImportacao()
        {
            this.ocorrencias = null;
            this.empresasImportadasPorImportacao.Clear();
        }

		/// <summary>
		/// Returns true only the first time a given key is seen for nomeImp, and records that key.
		/// The key is the company name, or its shared base when the boolean field named by
		/// varCompartilhamento on CompartilhamentoFilial is true. Example: companies A and B both
		/// share base X with CompartilhaCargos true. A records X and returns true, B finds X and
		/// returns false, so cargos are imported once.
		/// </summary>
		private bool VerificaCompartilhamento(AbreEmpresaResult empresaResult, string nomeImp, string varCompartilhamento)
		{
			string emp = empresaResult.Empresa;
			if (varCompartilhamento != null && !string.IsNullOrEmpty(empresaResult.BaseCompartilhada))
			{
				// Reads the field by name through reflection and casts it to bool, so the name
				// must match an existing boolean field.
				if ((bool)ReflectionHelper.GetFieldValue(empresaResult.CompartilhamentoFilial, varCompartilhamento) == true)
					emp = empresaResult.BaseCompartilhada;
			}

			List<string> empresas;
			// Each import name gets its own list, created on first use and kept until
			// ResetImportacao.
			if (!this.empresasImportadasPorImportacao.TryGetValue(nomeImp, out empresas))
			{
				empresas = new List<string>();
				this.empresasImportadasPorImportacao.Add(nomeImp, empresas);
			}

			if (empresas.Contains(emp))
				return false;

			empresas.Add(emp);
			return true;
		}				

		/// <summary>
		/// Rebuilds empresasResult with one AbreEmpresaResult for each distinct target name in the
		/// mappings. Duplicate targets are skipped through FindEmpresaResult, and all later imports
		/// use these results.
		/// </summary>
		private void AbreEmpresasRadar()
		{
			this.empresasResult.Clear();
			foreach (MapeamentoEmpresa empresa in this.empresas)
			{
				if(FindEmpresaResult(empresa.EmpresaRadar) == null)
				{
					this.empresasResult.Add(new AbreEmpresaResult(empresa.EmpresaRadar, ushort.MaxValue, false));
				}
			}
		}

		/// <summary>
		/// Linear search by exact name. Returns null when the company was not opened.
		/// </summary>
		private AbreEmpresaResult FindEmpresaResult(string empresa)
		{
			foreach (AbreEmpresaResult empresaResult in this.empresasResult)
			{
				if (empresaResult.Empresa == empresa)
					return empresaResult;
			}
			return null;
		}

		/// <summary>
		/// Enables the holiday-period format and file boxes only while that item is checked.
		/// </summary>
		private void feriasPeriodoCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			this.importacaoPeriodosTextBox.Enabled = this.feriasPeriodoCheckBox.Checked;
			this.arqPeriodosTextBox.Enabled = this.feriasPeriodoCheckBox.Checked;
		}

		/// <summary>
		/// Disposes the designer's components container when called from Dispose, then lets the
		/// base form release its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
