using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPAutoImp
{
	/// <summary>
	/// The window's controls (no part holds its designer code): Arquivos, a tab per kind of
	/// import, each register a line of its box, file (Arquivo), layout (Modelo) and, for the
	/// classified registers, the mask of the classification; Empresas, the origin companies of
	/// the files and the company of the data folder that each goes to.
	/// </summary>
	public partial class MainForm
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl = new WKTabControl();
			this.tabArquivos = new TabPage();
			this.tabEmpresas = new TabPage();
			this.tabControlImportacoes = new TabControl();
			this.okButton = new Button();
			this.cancelarButton = new Button();
			this.tabPageCadastros = new TabPage();
			this.cargosCheckBox = new CheckBox();
			this.arqCargosTextBox = new ArquivoTextBox();
			this.importacaoCargosTextBox = new ImportacaoTextBox();
			this.mascaraCargosTextBox = new TextBox();
			this.horariosCheckBox = new CheckBox();
			this.arqHorariosTextBox = new ArquivoTextBox();
			this.importacaoHorariosTextBox = new ImportacaoTextBox();
			this.escalasCheckBox = new CheckBox();
			this.arqEscalasTextBox = new ArquivoTextBox();
			this.importacaoEscalasTextBox = new ImportacaoTextBox();
			this.deptosCheckBox = new CheckBox();
			this.arqDeptosTextBox = new ArquivoTextBox();
			this.importacaoDepartamentosTextBox = new ImportacaoTextBox();
			this.mascaraDeptosTextBox = new TextBox();
			this.centrosCheckBox = new CheckBox();
			this.arqCentrosTextBox = new ArquivoTextBox();
			this.importacaoCentroCustosTextBox = new ImportacaoTextBox();
			this.mascaraCentrosTextBox = new TextBox();
			this.sindicatosCheckBox = new CheckBox();
			this.arqSindicatosTextBox = new ArquivoTextBox();
			this.importacaoSindicatosTextBox = new ImportacaoTextBox();
			this.sindicatosPatronaisCheckBox = new CheckBox();
			this.arqSindicatosPatronaisTextBox = new ArquivoTextBox();
			this.importacaoSindicatosPatronaisTextBox = new ImportacaoTextBox();
			this.conselhosCheckBox = new CheckBox();
			this.arqConselhosTextBox = new ArquivoTextBox();
			this.importacaoConselhosProfissionaisTextBox = new ImportacaoTextBox();
			this.atestadosCheckBox = new CheckBox();
			this.arqAtestadosTextBox = new ArquivoTextBox();
			this.importacaoAtestadosTextBox = new ImportacaoTextBox();
			this.examesCheckBox = new CheckBox();
			this.arqExamesTextBox = new ArquivoTextBox();
			this.importacaoExamesTextBox = new ImportacaoTextBox();
			this.faixasSalariaisCheckBox = new CheckBox();
			this.arqFaixasSalariaisTextBox = new ArquivoTextBox();
			this.importacaoFaixasSalariaisTextBox = new ImportacaoTextBox();
			this.tabPageTerceiros = new TabPage();
			this.terceirosCheckBox = new CheckBox();
			this.mascaraTerceirosTextBox = new TextBox();
			this.alimentacaoCheckBox = new CheckBox();
			this.arqAlimentacaoTextBox = new ArquivoTextBox();
			this.importacaoTerceirosAlimentacaoTextBox = new ImportacaoTextBox();
			this.individualCheckBox = new CheckBox();
			this.arqIndividualTextBox = new ArquivoTextBox();
			this.importacaoTerceirosContrIndivTextBox = new ImportacaoTextBox();
			this.coopTrabCheckBox = new CheckBox();
			this.arqCooTrabTextBox = new ArquivoTextBox();
			this.importacaoTerceirosCoopTrabTextBox = new ImportacaoTextBox();
			this.medicoCheckBox = new CheckBox();
			this.arqMedicoTextBox = new ArquivoTextBox();
			this.importacaoTerceirosMedicoTextBox = new ImportacaoTextBox();
			this.odontologicoCheckBox = new CheckBox();
			this.arqOdontologicoTextBox = new ArquivoTextBox();
			this.importacaoTerceirosOdontologicaTextBox = new ImportacaoTextBox();
			this.empresasCheckBox = new CheckBox();
			this.arqEmpresasCheckBox = new ArquivoTextBox();
			this.importacaoTerceirosOutrasEmpresasTextBox = new ImportacaoTextBox();
			this.planoSaudeCheckBox = new CheckBox();
			this.arqSaudeTextBox = new ArquivoTextBox();
			this.importacaoTerceirosPlanodeSaudeTextBox = new ImportacaoTextBox();
			this.prodRuralCheckBox = new CheckBox();
			this.arqProdRuralTextBox = new ArquivoTextBox();
			this.importacaoTerceirosProdRuralTextBox = new ImportacaoTextBox();
			this.seguroCheckBox = new CheckBox();
			this.arqSeguroTextBox = new ArquivoTextBox();
			this.importacaoTerceirosSeguroTextBox = new ImportacaoTextBox();
			this.transporteCheckBox = new CheckBox();
			this.arqTransporteTextBox = new ArquivoTextBox();
			this.importacaoTerceirosTransporteTextBox = new ImportacaoTextBox();
			this.infoEstagioCheckBox = new CheckBox();
			this.arqTerceirosInfoEstagioTextBox = new ArquivoTextBox();
			this.importacaoTerceirosInfoEstagioTextBox = new ImportacaoTextBox();
			this.tabPageEmpregados = new TabPage();
			this.empregadosCheckBox = new CheckBox();
			this.arqEmpregadosTextBox = new ArquivoTextBox();
			this.importacaoEmpregadosTextBox = new ImportacaoTextBox();
			this.adicionaisCheckBox = new CheckBox();
			this.arqAdicionaisTextBox = new ArquivoTextBox();
			this.importacaoAdicionaisTextBox = new ImportacaoTextBox();
			this.dependentesCheckBox = new CheckBox();
			this.arqDependentesTextBox = new ArquivoTextBox();
			this.importacaoDependentesTextBox = new ImportacaoTextBox();
			this.salariosCheckBox = new CheckBox();
			this.arqSalariosTextBox = new ArquivoTextBox();
			this.importacaoSalariosTextBox = new ImportacaoTextBox();
			this.tabPageMovimentos = new TabPage();
			this.progCheckBox = new CheckBox();
			this.arqProgTextBox = new ArquivoTextBox();
			this.importacaoEventosProgramadosTextBox = new ImportacaoTextBox();
			this.afastamentosCheckBox = new CheckBox();
			this.arqAfastamentosTextBox = new ArquivoTextBox();
			this.importacaoAfastamentosTextBox = new ImportacaoTextBox();
			this.feriasCheckBox = new CheckBox();
			this.arqFeriasTextBox = new ArquivoTextBox();
			this.importacaoFeriasTextBox = new ImportacaoTextBox();
			this.feriasPeriodoCheckBox = new CheckBox();
			this.arqPeriodosTextBox = new ArquivoTextBox();
			this.importacaoPeriodosTextBox = new ImportacaoTextBox();
			this.rescisoesCheckBox = new CheckBox();
			this.arqRescisoesTextBox = new ArquivoTextBox();
			this.importacaoRescisoesTextBox = new ImportacaoTextBox();
			this.valoresCheckBox = new CheckBox();
			this.arqValoresTextBox = new ArquivoTextBox();
			this.importacaoComposicaoValoresTextBox = new ImportacaoTextBox();
			this.groupBox3 = new GroupBox();
			this.empresasListView = new ListView();
			this.columnHeader1 = new ColumnHeader();
			this.columnHeader2 = new ColumnHeader();
			this.label19 = new Label();
			this.label20 = new Label();
			this.empOrigemTextBox = new TextBox();
			this.empRadarComboBox = new ComboBox();
			this.adicionarButton = new Button();
			this.alterarButton = new Button();
			this.removerButton = new Button();
			this.SuspendLayout();

			this.tabPageCadastros.Name = "tabPageCadastros";
			this.tabPageCadastros.Text = "Cadastros";
			this.tabPageCadastros.AutoScroll = true;
			this.Linha(this.tabPageCadastros, 0, this.cargosCheckBox, "Cargos", this.arqCargosTextBox, this.importacaoCargosTextBox, this.mascaraCargosTextBox, this.cargosCheckBox_CheckedChanged);
			this.Linha(this.tabPageCadastros, 1, this.horariosCheckBox, "Horários", this.arqHorariosTextBox, this.importacaoHorariosTextBox, null, this.horariosCheckBox_CheckedChanged);
			this.Linha(this.tabPageCadastros, 2, this.escalasCheckBox, "Escalas", this.arqEscalasTextBox, this.importacaoEscalasTextBox, null, this.escalasCheckBox_CheckedChanged);
			this.Linha(this.tabPageCadastros, 3, this.deptosCheckBox, "Departamentos", this.arqDeptosTextBox, this.importacaoDepartamentosTextBox, this.mascaraDeptosTextBox, this.deptosCheckBox_CheckedChanged);
			this.Linha(this.tabPageCadastros, 4, this.centrosCheckBox, "Centros de Custo", this.arqCentrosTextBox, this.importacaoCentroCustosTextBox, this.mascaraCentrosTextBox, this.centrosCheckBox_CheckedChanged);
			this.Linha(this.tabPageCadastros, 5, this.sindicatosCheckBox, "Sindicatos de Empregados", this.arqSindicatosTextBox, this.importacaoSindicatosTextBox, null, this.sindicatosCheckBox_CheckedChanged);
			this.Linha(this.tabPageCadastros, 6, this.sindicatosPatronaisCheckBox, "Sindicatos Patronais", this.arqSindicatosPatronaisTextBox, this.importacaoSindicatosPatronaisTextBox, null, this.sindicatosPatronaisCheckBox_CheckedChanged);
			this.Linha(this.tabPageCadastros, 7, this.conselhosCheckBox, "Conselhos Profissionais", this.arqConselhosTextBox, this.importacaoConselhosProfissionaisTextBox, null, this.conselhosCheckBox_CheckedChanged);
			this.Linha(this.tabPageCadastros, 8, this.atestadosCheckBox, "Atestados", this.arqAtestadosTextBox, this.importacaoAtestadosTextBox, null, this.atestadosCheckBox_CheckedChanged);
			this.Linha(this.tabPageCadastros, 9, this.examesCheckBox, "Exames", this.arqExamesTextBox, this.importacaoExamesTextBox, null, this.examesCheckBox_CheckedChanged);
			this.Linha(this.tabPageCadastros, 10, this.faixasSalariaisCheckBox, "Faixas Salariais", this.arqFaixasSalariaisTextBox, this.importacaoFaixasSalariaisTextBox, null, this.faixasSalariaisCheckBox_CheckedChanged);
			this.tabControlImportacoes.TabPages.Add(this.tabPageCadastros);

			this.tabPageTerceiros.Name = "tabPageTerceiros";
			this.tabPageTerceiros.Text = "Terceiros";
			this.tabPageTerceiros.AutoScroll = true;
			this.Linha(this.tabPageTerceiros, 0, this.terceirosCheckBox, "Terceiros", null, null, this.mascaraTerceirosTextBox, this.terceirosCheckBox_CheckedChanged);
			this.Linha(this.tabPageTerceiros, 1, this.alimentacaoCheckBox, "Alimentação", this.arqAlimentacaoTextBox, this.importacaoTerceirosAlimentacaoTextBox, null, this.alimentacaoCheckBox_CheckedChanged);
			this.Linha(this.tabPageTerceiros, 2, this.individualCheckBox, "Contribuinte Individual", this.arqIndividualTextBox, this.importacaoTerceirosContrIndivTextBox, null, this.individualCheckBox_CheckedChanged);
			this.Linha(this.tabPageTerceiros, 3, this.coopTrabCheckBox, "Cooperativa de Trabalho", this.arqCooTrabTextBox, this.importacaoTerceirosCoopTrabTextBox, null, this.coopTrabCheckBox_CheckedChanged);
			this.Linha(this.tabPageTerceiros, 4, this.medicoCheckBox, "Médico", this.arqMedicoTextBox, this.importacaoTerceirosMedicoTextBox, null, this.medicoCheckBox_CheckedChanged);
			this.Linha(this.tabPageTerceiros, 5, this.odontologicoCheckBox, "Odontológico", this.arqOdontologicoTextBox, this.importacaoTerceirosOdontologicaTextBox, null, this.odontologicoCheckBox_CheckedChanged);
			this.Linha(this.tabPageTerceiros, 6, this.empresasCheckBox, "Outras Empresas", this.arqEmpresasCheckBox, this.importacaoTerceirosOutrasEmpresasTextBox, null, this.empresasCheckBox_CheckedChanged);
			this.Linha(this.tabPageTerceiros, 7, this.planoSaudeCheckBox, "Plano de Saúde", this.arqSaudeTextBox, this.importacaoTerceirosPlanodeSaudeTextBox, null, this.planoSaudeCheckBox_CheckedChanged);
			this.Linha(this.tabPageTerceiros, 8, this.prodRuralCheckBox, "Produtor Rural", this.arqProdRuralTextBox, this.importacaoTerceirosProdRuralTextBox, null, this.prodRuralCheckBox_CheckedChanged);
			this.Linha(this.tabPageTerceiros, 9, this.seguroCheckBox, "Seguro", this.arqSeguroTextBox, this.importacaoTerceirosSeguroTextBox, null, this.seguroCheckBox_CheckedChanged);
			this.Linha(this.tabPageTerceiros, 10, this.transporteCheckBox, "Transporte", this.arqTransporteTextBox, this.importacaoTerceirosTransporteTextBox, null, this.transporteCheckBox_CheckedChanged);
			this.Linha(this.tabPageTerceiros, 11, this.infoEstagioCheckBox, "Informações de Estágio", this.arqTerceirosInfoEstagioTextBox, this.importacaoTerceirosInfoEstagioTextBox, null, this.infoEstagioCheckBox_CheckedChanged);
			this.tabControlImportacoes.TabPages.Add(this.tabPageTerceiros);

			this.tabPageEmpregados.Name = "tabPageEmpregados";
			this.tabPageEmpregados.Text = "Empregados";
			this.tabPageEmpregados.AutoScroll = true;
			this.Linha(this.tabPageEmpregados, 0, this.empregadosCheckBox, "Empregados", this.arqEmpregadosTextBox, this.importacaoEmpregadosTextBox, null, this.empregadosCheckBox_CheckedChanged);
			this.Linha(this.tabPageEmpregados, 1, this.adicionaisCheckBox, "Adicionais", this.arqAdicionaisTextBox, this.importacaoAdicionaisTextBox, null, this.adicionaisCheckBox_CheckedChanged);
			this.Linha(this.tabPageEmpregados, 2, this.dependentesCheckBox, "Dependentes", this.arqDependentesTextBox, this.importacaoDependentesTextBox, null, this.dependentesCheckBox_CheckedChanged);
			this.Linha(this.tabPageEmpregados, 3, this.salariosCheckBox, "Salários", this.arqSalariosTextBox, this.importacaoSalariosTextBox, null, this.salariosCheckBox_CheckedChanged);
			this.tabControlImportacoes.TabPages.Add(this.tabPageEmpregados);

			this.tabPageMovimentos.Name = "tabPageMovimentos";
			this.tabPageMovimentos.Text = "Movimentos";
			this.tabPageMovimentos.AutoScroll = true;
			this.Linha(this.tabPageMovimentos, 0, this.progCheckBox, "Rubricas Programadas", this.arqProgTextBox, this.importacaoEventosProgramadosTextBox, null, this.progCheckBox_CheckedChanged);
			this.Linha(this.tabPageMovimentos, 1, this.afastamentosCheckBox, "Afastamentos", this.arqAfastamentosTextBox, this.importacaoAfastamentosTextBox, null, this.afastamentosCheckBox_CheckedChanged);
			this.Linha(this.tabPageMovimentos, 2, this.feriasCheckBox, "Férias", this.arqFeriasTextBox, this.importacaoFeriasTextBox, null, this.feriasCheckBox_CheckedChanged);
			this.Linha(this.tabPageMovimentos, 3, this.feriasPeriodoCheckBox, "Férias - Períodos Aquisitivos", this.arqPeriodosTextBox, this.importacaoPeriodosTextBox, null, this.feriasPeriodoCheckBox_CheckedChanged);
			this.Linha(this.tabPageMovimentos, 4, this.rescisoesCheckBox, "Rescisões", this.arqRescisoesTextBox, this.importacaoRescisoesTextBox, null, this.rescisoesCheckBox_CheckedChanged);
			this.Linha(this.tabPageMovimentos, 5, this.valoresCheckBox, "Composição de Valores", this.arqValoresTextBox, this.importacaoComposicaoValoresTextBox, null, this.valoresCheckBox_CheckedChanged);
			this.tabControlImportacoes.TabPages.Add(this.tabPageMovimentos);

			this.tabControlImportacoes.Name = "tabControlImportacoes";
			this.tabControlImportacoes.Dock = DockStyle.Fill;
			this.tabArquivos.Name = "tabArquivos";
			this.tabArquivos.Text = "Arquivos";
			this.tabArquivos.Controls.Add(this.tabControlImportacoes);

			this.columnHeader1.Text = "Empresa Origem";
			this.columnHeader1.Width = 150;
			this.columnHeader2.Text = "Empresa Radar";
			this.columnHeader2.Width = 300;
			this.empresasListView.Name = "empresasListView";
			this.empresasListView.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
			this.empresasListView.View = View.Details;
			this.empresasListView.FullRowSelect = true;
			this.empresasListView.HideSelection = false;
			this.empresasListView.MultiSelect = false;
			this.empresasListView.Location = new Point(12, 20);
			this.empresasListView.Size = new Size(500, 300);
			this.empresasListView.ItemSelectionChanged += this.empresasListView_ItemSelectionChanged;
			this.label19.Text = "Empresa origem:";
			this.label19.Location = new Point(12, 333);
			this.label19.Size = new Size(100, 20);
			this.empOrigemTextBox.Name = "empOrigemTextBox";
			this.empOrigemTextBox.Location = new Point(115, 330);
			this.empOrigemTextBox.Size = new Size(100, 20);
			this.label20.Text = "Empresa Radar:";
			this.label20.Location = new Point(230, 333);
			this.label20.Size = new Size(95, 20);
			this.empRadarComboBox.Name = "empRadarComboBox";
			this.empRadarComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.empRadarComboBox.Location = new Point(328, 330);
			this.empRadarComboBox.Size = new Size(184, 21);
			this.adicionarButton.Name = "adicionarButton";
			this.adicionarButton.Text = "Adicionar";
			this.adicionarButton.Location = new Point(520, 20);
			this.adicionarButton.Size = new Size(90, 24);
			this.adicionarButton.Click += this.adicionarButton_Click;
			this.alterarButton.Name = "alterarButton";
			this.alterarButton.Text = "Alterar";
			this.alterarButton.Enabled = false;
			this.alterarButton.Location = new Point(520, 50);
			this.alterarButton.Size = new Size(90, 24);
			this.alterarButton.Click += this.alterarButton_Click;
			this.removerButton.Name = "removerButton";
			this.removerButton.Text = "Remover";
			this.removerButton.Enabled = false;
			this.removerButton.Location = new Point(520, 80);
			this.removerButton.Size = new Size(90, 24);
			this.removerButton.Click += this.removerButton_Click;
			this.groupBox3.Text = "Empresas";
			this.groupBox3.Dock = DockStyle.Fill;
			this.groupBox3.Controls.AddRange(new Control[] { this.empresasListView, this.label19, this.empOrigemTextBox, this.label20, this.empRadarComboBox, this.adicionarButton, this.alterarButton, this.removerButton });
			this.tabEmpresas.Name = "tabEmpresas";
			this.tabEmpresas.Text = "Empresas";
			this.tabEmpresas.Controls.Add(this.groupBox3);

			this.tabControl.Name = "tabControl";
			this.tabControl.Location = new Point(8, 8);
			this.tabControl.Size = new Size(800, 470);
			this.tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.tabControl.TabPages.Add(this.tabArquivos);
			this.tabControl.TabPages.Add(this.tabEmpresas);

			this.okButton.Name = "okButton";
			this.okButton.Text = "OK";
			this.okButton.Location = new Point(632, 486);
			this.okButton.Size = new Size(85, 25);
			this.okButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.okButton.Click += this.okButton_Click;
			this.cancelarButton.Name = "cancelarButton";
			this.cancelarButton.Text = "Cancelar";
			this.cancelarButton.DialogResult = DialogResult.Cancel;
			this.cancelarButton.Location = new Point(723, 486);
			this.cancelarButton.Size = new Size(85, 25);
			this.cancelarButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

			this.Name = "MainForm";
			this.Text = "Importação Automática";
			this.ClientSize = new Size(816, 520);
			this.StartPosition = FormStartPosition.CenterScreen;
			this.CancelButton = this.cancelarButton;
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.okButton);
			this.Controls.Add(this.cancelarButton);
			this.ResumeLayout(false);
		}

		/// <summary>One register's line of its box: the box ticks it, the others take its file, layout and mask.</summary>
		private void Linha(TabPage pagina, int linha, CheckBox check, string texto, ArquivoTextBox arquivo, ImportacaoTextBox importacao, TextBox mascara, EventHandler marcado)
		{
			int y = 10 + linha * 28;
			check.Text = texto;
			check.Location = new Point(8, y);
			check.Size = new Size(190, 22);
			check.CheckedChanged += marcado;
			pagina.Controls.Add(check);
			if (arquivo != null)
			{
				arquivo.Location = new Point(255, y);
				arquivo.Size = new Size(240, 20);
				arquivo.Titulo = texto;
				pagina.Controls.Add(new Label { Text = "Arquivo:", Location = new Point(200, y + 3), Size = new Size(52, 18) });
				pagina.Controls.Add(arquivo);
			}
			if (importacao != null)
			{
				importacao.Location = new Point(555, y);
				importacao.Size = new Size(110, 20);
				pagina.Controls.Add(new Label { Text = "Modelo:", Location = new Point(505, y + 3), Size = new Size(48, 18) });
				pagina.Controls.Add(importacao);
			}
			if (mascara != null)
			{
				mascara.Location = new Point(arquivo == null ? 255 : 720, y);
				mascara.Size = new Size(60, 20);
				pagina.Controls.Add(new Label { Text = "Máscara:", Location = new Point(mascara.Left - 52, y + 3), Size = new Size(52, 18) });
				pagina.Controls.Add(mascara);
			}
		}
	}
}
