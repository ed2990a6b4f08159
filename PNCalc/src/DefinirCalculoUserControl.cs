/*
 * A user control with a CalculoGrid on top and the fields of a single calculation below. The
 * constructor builds a DefinirCalculoRegistroEditor and links it to the grid and to the
 * MostraRegistros and RecuperaRegistros handlers. Those handlers copy a Calculo into the fields
 * and back out again. OK calls Recupera then Grava, reloads the grid and returns to inclusion.
 */
using System;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Windows;

namespace PNCalc
{
	/// <summary>
	/// Definir Cálculos: the list of the company's time-keeping calculations and the fields of one
	/// (competência, tipo de folha, períodos de folha e ponto, pagamento and descrição). OK saves it.
	/// </summary>
	public class DefinirCalculoUserControl : CalculoUserControlBase
	{
		/// <summary>
		/// The grid is docked at the top at a fixed height, and the data panel below fills the
		/// remaining space.
		/// </summary>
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
		private Label acaoLabel = new Label();
		private Button okButton = new Button();
		private Button cancelarButton = new Button();

		public DefinirCalculoUserControl()
		{
			calculoGrid.Name = "calculoGrid";
			calculoGrid.Dock = DockStyle.Top;
			calculoGrid.Height = 150;
			dadosPanel.Dock = DockStyle.Fill;
			dadosPanel.AutoScroll = true;
			// y is the top of the next labelled row; Adiciona adds 26 to it for each row, so the
			// six rows end at y = 164.
			int y = 8;
			Adiciona("Competência:", competenciaTextBox, ref y);
			Adiciona("Tipo Folha:", tipoFolhaComboBox, ref y);
			Adiciona("Período Folha:", inicioFolhaTextBox, ref y);
			Adiciona("Período Ponto:", inicioPontoTextBox, ref y);
			Adiciona("Pagamento:", pagamentoTextBox, ref y);
			Adiciona("Descrição:", descricaoTextBox, ref y);
			// The final dates share the row of their start dates at x 220, to the right of the
			// start box, which ends at 210.
			finalFolhaTextBox.SetBounds(220, inicioFolhaTextBox.Top, 100, 20);
			finalPontoTextBox.SetBounds(220, inicioPontoTextBox.Top, 100, 20);
			descricaoTextBox.Width = 300;
			tipoFolhaComboBox.Width = 200;
			// The combo offers only the kinds of folha that the editor lists.
			tipoFolhaComboBox.SetTiposExibir(ApuracaoBiz.TiposFolhaRadarPonto);
			// The label and buttons sit on a row below the last field, using the y that Adiciona
			// left behind.
			acaoLabel.SetBounds(8, y + 8, 200, 20);
			okButton.Text = "OK";
			okButton.SetBounds(260, y + 5, 75, 23);
			cancelarButton.Text = "Cancelar";
			cancelarButton.SetBounds(340, y + 5, 75, 23);
			// These controls have no label of their own, so they are added here and not through
			// Adiciona.
			dadosPanel.Controls.AddRange(new Control[] { finalFolhaTextBox, finalPontoTextBox, acaoLabel, okButton, cancelarButton });
			Controls.Add(dadosPanel);
			// The grid is added last so that WinForms docks it first, at the top, and the Fill
			// panel takes the rest of the space.
			Controls.Add(calculoGrid);

			if (!DesignMode)
			{
				DefinirCalculoRegistroEditor editor = new DefinirCalculoRegistroEditor();
				base.Editor = editor;
				editor.MostraRegistros += OnMostraRegistros;
				editor.RecuperaRegistros += OnRecuperaRegistros;
				calculoGrid.Editor = editor;
				okButton.Click += okButton_Click;
				// Cancel drops the current edit and puts the editor back into inclusion.
				cancelarButton.Click += delegate { Editor.OnInclusao(); };
			}
		}

		/// <summary>
		/// Sets a 100-wide label at x 8, 3 pixels lower than the control so they line up. The
		/// control goes at x 110 and y moves down by 26.
		/// </summary>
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

		/// <summary>
		/// Hides the base Editor with the concrete type, and the cast gives null if the base holds
		/// another kind of editor.
		/// </summary>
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

		/// <summary>Reads the company's time-keeping calculations of the viewing period into the list.</summary>
		public void CarregaGrid()
		{
			// Busca refills the shared list, and Reload redraws the grid from it.
			Editor.Busca();
			calculoGrid.Reload();
		}

		public override void AtualizaCalculo()
		{
			CarregaGrid();
		}

		/// <summary>Asks before the selected calculation is deleted; true deletes it.</summary>
		public bool Excluir()
		{
			// Nothing is deleted while a record is being inserted or when no record is selected.
			if (Editor.EmInclusao || Editor.Selecionados.Count == 0)
				return false;
			Calculo calculo = (Calculo)Editor.Selecionados[0].Inicial;
			return MessageBox.Show(String.Format("Confirma a exclusão do cálculo {0} - {1}?", calculo.Competencia, EnumHelper.GetDescricao(calculo.TipoFolha)),
				"Definir Cálculos", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
		}

		private void OnMostraRegistros(object sender, RegistroEventArgs e)
		{
			Calculo calculo = (Calculo)e.Registros[0].Editado;
			competenciaTextBox.Competencia = calculo.Competencia;
			// During inclusion the combo is set to the TiposFolhaRadarPonto value and not to the
			// new record's TipoFolha.
			tipoFolhaComboBox.TipoFolhaSelecionado = Editor.EmInclusao ? ApuracaoBiz.TiposFolhaRadarPonto : calculo.TipoFolha;
			inicioFolhaTextBox.Data = calculo.InicioFolha;
			finalFolhaTextBox.Data = calculo.FinalFolha;
			inicioPontoTextBox.Data = calculo.InicioPonto;
			finalPontoTextBox.Data = calculo.FinalPonto;
			pagamentoTextBox.Data = calculo.Pagamento;
			descricaoTextBox.Text = calculo.Descricao;
			acaoLabel.Text = Editor.EmInclusao ? "Inclusão" : "Alteração";
		}

		private void OnRecuperaRegistros(object sender, RegistroEventArgs e)
		{
			Calculo calculo = (Calculo)e.Registros[0].Editado;
			calculo.Competencia = competenciaTextBox.Competencia;
			// CompetenciaCalculo, the property that the grid's Competência column reads, gets the
			// same value as Competencia.
			calculo.CompetenciaCalculo = competenciaTextBox.Competencia;
			calculo.TipoFolha = tipoFolhaComboBox.TipoFolhaSelecionado;
			calculo.InicioFolha = inicioFolhaTextBox.Data;
			calculo.FinalFolha = finalFolhaTextBox.Data;
			calculo.InicioPonto = inicioPontoTextBox.Data;
			calculo.FinalPonto = finalPontoTextBox.Data;
			calculo.Pagamento = pagamentoTextBox.Data;
			calculo.Descricao = descricaoTextBox.Text;
		}

		private void okButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Recupera copies the fields into the record through OnRecuperaRegistros before
				// Grava saves it.
				Editor.Recupera();
				Editor.Grava();
			}
			catch (WKException ex)
			{
				// On a WKException the message is shown and the method returns. The fields keep
				// their values, and the grid is not reloaded.
				MessageBox.Show(ex.Message, "Definir Cálculos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			calculoGrid.Reload();
			// After a successful save the editor goes back to inclusion for the next record.
			Editor.OnInclusao();
		}
	}
}
