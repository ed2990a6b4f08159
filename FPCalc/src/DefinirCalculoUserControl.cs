/*
 * Builds the screen that defines payroll calculations: a grid of the open company's calculations
 * above a scrolling panel of fields, driven by a DefinirCalculoRegistroEditor. The editor's events
 * move data both ways: OnMostraRegistros copies the selected Calculo into the fields,
 * OnRecuperaRegistros copies the fields back, and OnExcluiRegistros deletes through CalculoBiz and
 * drops the object from the list. Opening a company, or calling CarregaGrid, refills the grid with
 * the calculations in the movement period's viewing range. OK reads the fields, saves to one
 * company or to every office company, and lists the companies where saving failed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;

namespace FPCalc
{
	/// <summary>
	/// Definir Cálculos: the list of the company's calculations and the fields of one (competência,
	/// tipo de folha, períodos de folha e ponto, pagamento, descrição and the payment exceptions).
	/// OK saves it in the open company, or with "Todas as empresas do escritório" in each of them.
	/// </summary>
	public class DefinirCalculoUserControl : CalculoUserControlBase
	{
		private CalculoGrid calculoGrid = new CalculoGrid();
		private Panel dadosPanel = new Panel();
		private CompetenciaTextBox competenciaTextBox = new CompetenciaTextBox();
		private TipoFolhaComboBox tipoFolhaComboBox = new TipoFolhaComboBox();
		private DataTextBox inicioFolhaTextBox = new DataTextBox();
		private DataTextBox finalFolhaTextBox = new DataTextBox();
		private DataTextBox inicioPontoTextBox = new DataTextBox();
		private DataTextBox finalPontoTextBox = new DataTextBox();
		private DataTextBox pagamentoTextBox = new DataTextBox();
		private WKTextBox descricaoTextBox = new WKTextBox();
		private CheckBox empresasCheckBox = new CheckBox();
		private ExcecoesUserControl excecoesUserControl = new ExcecoesUserControl();
		private Label acaoLabel = new Label();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();

		public DefinirCalculoUserControl()
		{
			calculoGrid.Dock = DockStyle.Top;
			calculoGrid.Height = 150;
			dadosPanel.Dock = DockStyle.Fill;
			dadosPanel.AutoScroll = true;
			// y is the top of the next row. Each Adiciona call places a row at y and adds 26, so
			// the six rows start at 8, 34, 60, 86, 112 and 138, and y ends at 164.
			int y = 8;
			Adiciona("Competência:", competenciaTextBox, ref y);
			Adiciona("Tipo Folha:", tipoFolhaComboBox, ref y);
			Adiciona("Período Folha:", inicioFolhaTextBox, ref y);
			Adiciona("Período Ponto:", inicioPontoTextBox, ref y);
			Adiciona("Pagamento:", pagamentoTextBox, ref y);
			Adiciona("Descrição:", descricaoTextBox, ref y);
			// The end-date boxes read their start box's Top, so these lines must run after the
			// Adiciona calls have placed those rows.
			finalFolhaTextBox.SetBounds(220, inicioFolhaTextBox.Top, 100, 20);
			finalPontoTextBox.SetBounds(220, inicioPontoTextBox.Top, 100, 20);
			descricaoTextBox.Width = 300;
			tipoFolhaComboBox.Width = 200;
			empresasCheckBox.Text = "Todas as empresas do escritório";
			empresasCheckBox.SetBounds(340, competenciaTextBox.Top, 250, 20);
			// The buttons and the label sit 172 to 175 pixels below the exceptions control's top,
			// which leaves room for that control above them.
			excecoesUserControl.Location = new Point(8, y);
			acaoLabel.SetBounds(8, y + 175, 200, 20);
			okButton.Text = "OK";
			okButton.SetBounds(420, y + 172, 75, 23);
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(500, y + 172, 75, 23);
			dadosPanel.Controls.AddRange(new Control[] { finalFolhaTextBox, finalPontoTextBox, empresasCheckBox, excecoesUserControl, acaoLabel, okButton, cancelarButton });
			// The fill panel is added before the top grid because WinForms docks the last-added
			// control first. The grid therefore takes the top 150 pixels and the panel fills the
			// rest.
			Controls.Add(dadosPanel);
			Controls.Add(calculoGrid);

			if (!DesignMode)
			{
				DefinirCalculoRegistroEditor editor = new DefinirCalculoRegistroEditor();
				base.Editor = editor;
				editor.MostraRegistros += OnMostraRegistros;
				editor.RecuperaRegistros += OnRecuperaRegistros;
				editor.ExcluiRegistros += OnExcluiRegistros;
				calculoGrid.Editor = editor;
				okButton.Click += okButton_Click;
				// Cancel drops the current edit by putting the editor back into inclusion.
				cancelarButton.Click += delegate { Editor.OnInclusao(); };
				// The handler is attached to a static event, which is why Dispose detaches it.
				RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
				// The checkbox is shown only when the company's personalization exists and has
				// CopiaEscritorio set. A null personalization hides it.
				if (RadarInstance.TemEmpresaAberta)
					empresasCheckBox.Visible = RadarInstance.LePersonalizacaoEmpresaAtual(RadarInstance.EmpresaAtual)?.CopiaEscritorio == true;
			}
		}

		private void Adiciona(string texto, Control controle, ref int y)
		{
			Label label = new Label();
			label.Text = texto;
			label.SetBounds(8, y + 3, 100, 20);
			controle.SetBounds(110, y, 100, 20);
			dadosPanel.Controls.Add(label);
			dadosPanel.Controls.Add(controle);
			y += 26;
		}

		internal new DefinirCalculoRegistroEditor Editor
		{
			get { return base.Editor as DefinirCalculoRegistroEditor; }
		}

		public override WKGrid Grid
		{
			get { return calculoGrid; }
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

		/// <summary>Reads the company's calculations of the viewing period into the list.</summary>
		public void CarregaGrid()
		{
			// Does nothing without an open company. Otherwise it reuses the company handler with
			// the current company.
			if (RadarInstance.TemEmpresaAberta)
				OnInicializouEmpresa(this, new EmpresaEventArgs(RadarInstance.EmpresaAtual));
		}

		public override void AtualizaCalculo()
		{
			CarregaGrid();
		}

		/// <summary>Asks before the selected calculation is deleted; true deletes it.</summary>
		public bool Excluir()
		{
			// Returns false without asking while including or with nothing selected. Only the
			// first selected calculation is named in the prompt.
			if (Editor.EmInclusao || Editor.Selecionados.Count == 0)
				return false;
			Calculo calculo = (Calculo)Editor.Selecionados[0].Inicial;
			return MessageBox.Show(String.Format("Confirma a exclusão do cálculo {0} - {1}?", calculo.Competencia, EnumHelper.GetDescricao(calculo.TipoFolha)),
				"Definir Cálculos", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
		}

		/// <summary>The calculations of the months the company's lists show (its movement period).</summary>
		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			empresasCheckBox.Visible = RadarInstance.LePersonalizacaoEmpresaAtual(e.Empresa)?.CopiaEscritorio == true;
			// The viewing range comes from the company's movement period. For example, a range
			// from 01/2024 to 03/2024 lists the calculations of those three months.
			PeriodoMovimentacaoBloqueio periodo = Editor.CalculoBiz.LePeriodoMovimentacaoBloqueio();
			Editor.Busca(new CalculoFiltro()
			{
				IncluirFerias = false,
				IncluirRescisao = false,
				IncluirSimulado = true,
				CompetenciaInicial = periodo.CompetenciaInicioVisualizacao,
				CompetenciaFinal = periodo.CompetenciaTerminoVisualizacao
			});
			calculoGrid.Reload();
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			// Each calculation is deleted in storage first and then removed from the editor's
			// list, which is cast to IList.
			foreach (Registro registro in e.Registros)
			{
				Calculo calculo = (Calculo)registro.Inicial;
				Editor.CalculoBiz.Exclui(calculo);
				((System.Collections.IList)Editor.DataSource).Remove(calculo);
			}
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			// Only the first record is shown.
			Calculo calculo = (Calculo)e.Registros[0].Editado;
			competenciaTextBox.Competencia = calculo.Competencia;
			tipoFolhaComboBox.TipoFolhaSelecionado = calculo.TipoFolha;
			inicioFolhaTextBox.Data = calculo.InicioFolha;
			finalFolhaTextBox.Data = calculo.FinalFolha;
			inicioPontoTextBox.Data = calculo.InicioPonto;
			finalPontoTextBox.Data = calculo.FinalPonto;
			pagamentoTextBox.Data = calculo.Pagamento;
			descricaoTextBox.Text = calculo.Descricao;
			excecoesUserControl.SetExcecoes(calculo.ExcecoesPagamento);
			acaoLabel.Text = Editor.EmInclusao ? "Inclusão" : "Alteração";
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			Calculo calculo = (Calculo)e.Registros[0].Editado;
			calculo.Competencia = competenciaTextBox.Competencia;
			// The calculation's competência is set from the same box as the competência.
			calculo.CompetenciaCalculo = competenciaTextBox.Competencia;
			calculo.TipoFolha = tipoFolhaComboBox.TipoFolhaSelecionado;
			calculo.InicioFolha = inicioFolhaTextBox.Data;
			calculo.FinalFolha = finalFolhaTextBox.Data;
			calculo.InicioPonto = inicioPontoTextBox.Data;
			calculo.FinalPonto = finalPontoTextBox.Data;
			calculo.Pagamento = pagamentoTextBox.Data;
			calculo.Descricao = descricaoTextBox.Text;
			calculo.ExcecoesPagamento = excecoesUserControl.GetExcecoes();
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			// A checked but hidden checkbox is ignored, so the save goes to the current company
			// alone.
			AbreEmpresaResult[] empresas = empresasCheckBox.Visible && empresasCheckBox.Checked
				? RadarInstance.GetEmpresasEscritorio(RadarInstance.EmpresaAtual)
				: new AbreEmpresaResult[] { RadarInstance.EmpresaAtual };
			// The tag carries the target companies, and the failures are collected in its
			// occurrence collection during the save.
			DefinirCalculoRegistroEditor.Tag tag = new DefinirCalculoRegistroEditor.Tag(empresas, new OcorrenciaCollection());
			try
			{
				// Recupera runs before Grava so the field values reach the edited Calculo through
				// OnRecuperaRegistros.
				Editor.Recupera();
				Editor.Grava(tag);
			}
			catch (WKException ex)
			{
				// After a WKException the method returns early, so the grid is not reloaded and
				// the edit stays on screen.
				MessageBox.Show(ex.Message, "Definir Cálculos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Failures that did not throw appear one per line, as message and detail.
			if (tag.Ocorrencias.Count > 0)
			{
				MessageBox.Show("O cálculo não foi gravado nas empresas:" + Environment.NewLine
					+ String.Join(Environment.NewLine, tag.Ocorrencias.Select(x => x.Message + " - " + x.DetalheMessage)),
					"Definir Cálculos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			calculoGrid.Reload();
			// After a save, the form returns to inclusion for the next calculation.
			Editor.OnInclusao();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
			base.Dispose(disposing);
		}
	}
}
