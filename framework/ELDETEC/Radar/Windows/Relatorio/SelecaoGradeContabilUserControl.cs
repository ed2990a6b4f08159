/*
 * Builds the filter panel for the accounting-grid report. The constructor stacks five labelled
 * rows through Linha and, when a company is open, fills the grid combo and both checked lists from
 * the data services, ordered by Codigo, with each item keeping its Id. The properties read the
 * user's choice back: IdGrade from the selected item, the checked ids through
 * ItemSelecaoRelatorio.Marcados, and the typed numbers through Numeros. InicializaControle pushes
 * a saved FiltroGradeContabil into the controls. ControleEhValido checks the choice before handing
 * over to OnControleValido.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Forms;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The filter of the report of an accounting grid: the grid, its accounting branches and
	/// values (none checked: all), and the accounts and classifying records typed as numbers
	/// separated by commas (empty: all).
	/// </summary>
	public class SelecaoGradeContabilUserControl : DataUserControl
	{
		private readonly ComboBox gradeComboBox = new ComboBox { Name = "gradeComboBox", DropDownStyle = ComboBoxStyle.DropDownList };
		private readonly CheckedListBox filiaisListBox = new CheckedListBox { Name = "filiaisListBox", CheckOnClick = true };
		private readonly CheckedListBox valoresListBox = new CheckedListBox { Name = "valoresListBox", CheckOnClick = true };
		private readonly TextBox contasTextBox = new TextBox { Name = "contasTextBox" };
		private readonly TextBox classificadosTextBox = new TextBox { Name = "classificadosTextBox" };

		public SelecaoGradeContabilUserControl()
		{
			// Each row starts below the previous one's height plus a gap. For example, the values
			// list starts at 95 and is 80 high, so it ends at 175, and the accounts row starts at
			// 180.
			Linha(3, "Grade:", gradeComboBox, 21);
			Linha(30, "Filiais contábeis:", filiaisListBox, 60);
			Linha(95, "Valores contábeis:", valoresListBox, 80);
			Linha(180, "Contas:", contasTextBox, 20);
			Linha(206, "Classificações:", classificadosTextBox, 20);
			// Without an open company the three lists stay empty, IdGrade reads 0, and
			// ControleEhValido refuses.
			if (RadarInstance.TemEmpresaAberta)
			{
				AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
				foreach (GradeContabil grade in GradeContabilDataService.Instance.Busca(empresa).OrderBy(g => g.Codigo))
					gradeComboBox.Items.Add(new ItemSelecaoRelatorio<ushort>(grade.Id, grade.Codigo + " - " + grade.Descricao));
				foreach (Filial filial in FilialDataService.Instance.Busca(empresa).OrderBy(f => f.Codigo))
					filiaisListBox.Items.Add(new ItemSelecaoRelatorio<ushort>(filial.Id, filial.Codigo + " - " + filial.Identificacao));
				foreach (ValorContabil valor in ValorContabilDataService.Instance.Busca(empresa).OrderBy(v => v.Codigo))
					valoresListBox.Items.Add(new ItemSelecaoRelatorio<ushort>(valor.Id, valor.Codigo + " - " + valor.Descricao));
			}
			// Selects the grid with the lowest Codigo, so that IdGrade is not 0 by default.
			if (gradeComboBox.Items.Count > 0)
				gradeComboBox.SelectedIndex = 0;
			Size = new System.Drawing.Size(400, 232);
		}

		/// <summary>
		/// The label sits 4 px below the control's top so its text lines up with the control. Every
		/// control goes at x 110 with width 270, and only its height varies.
		/// </summary>
		private void Linha(int y, string texto, Control controle, int altura)
		{
			Controls.Add(new Label { Text = texto, AutoSize = true, Location = new System.Drawing.Point(3, y + 4) });
			controle.SetBounds(110, y, 270, altura);
			Controls.Add(controle);
		}

		public ushort IdGrade
		{
			// Gives 0 when nothing is selected, and ControleEhValido reads 0 as "no grid chosen".
			get { return gradeComboBox.SelectedItem == null ? (ushort)0 : ((ItemSelecaoRelatorio<ushort>)gradeComboBox.SelectedItem).Id; }
		}

		public List<ushort> IdsFiliais
		{
			get { return ItemSelecaoRelatorio<ushort>.Marcados(filiaisListBox); }
		}

		public List<ushort> IdsValorContabil
		{
			get { return ItemSelecaoRelatorio<ushort>.Marcados(valoresListBox); }
		}

		/// <summary>The accounts (debit or credit) typed.</summary>
		public List<uint> IdDalteRelrencial
		{
			get { return Numeros(contasTextBox.Text); }
		}

		public List<uint> IdsClassificados
		{
			get { return Numeros(classificadosTextBox.Text); }
		}

		/// <summary>
		/// Splits on commas, semicolons and spaces, drops empty pieces, and keeps only the pieces
		/// that parse as uint. For example, "12, 7;x 30" gives [12, 7, 30], and empty text gives an
		/// empty list. Bad pieces are skipped silently here, so SoNumeros is what rejects them.
		/// </summary>
		private static List<uint> Numeros(string texto)
		{
			List<uint> numeros = new List<uint>();
			foreach (string parte in texto.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
			{
				uint numero;
				if (uint.TryParse(parte, out numero))
					numeros.Add(numero);
			}
			return numeros;
		}

		public void InicializaControle(FiltroGradeContabil filtro)
		{
			// A null filter leaves the controls as the constructor set them.
			if (filtro == null)
				return;
			// If no grid has filtro.IdGrade, the current selection stays. If several have it, the
			// last match wins.
			for (int i = 0; i < gradeComboBox.Items.Count; i++)
				if (((ItemSelecaoRelatorio<ushort>)gradeComboBox.Items[i]).Id == filtro.IdGrade)
					gradeComboBox.SelectedIndex = i;
			ItemSelecaoRelatorio<ushort>.Marca(filiaisListBox, filtro.IdsFiliaisContabil);
			ItemSelecaoRelatorio<ushort>.Marca(valoresListBox, filtro.IdsValorContabil);
			// Joins with ", " so that Numeros reads the text back as the same list.
			contasTextBox.Text = filtro.IdsContas == null ? string.Empty : string.Join(", ", filtro.IdsContas);
			classificadosTextBox.Text = filtro.IdsClassificados == null ? string.Empty : string.Join(", ", filtro.IdsClassificados);
		}

		/// <summary>A grid must be chosen; what is typed in the accounts and classifications must be numbers.</summary>
		public bool ControleEhValido()
		{
			// The checks run in order and only the first failing message is shown: the grid, then
			// the accounts, then the classifications.
			string mensagem = IdGrade == 0 ? "Selecione a grade contábil."
				: !SoNumeros(contasTextBox.Text) ? "Informe as contas por números separados por vírgula."
				: !SoNumeros(classificadosTextBox.Text) ? "Informe as classificações por números separados por vírgula." : null;
			if (mensagem != null)
			{
				MessageBox.Show(mensagem, "Grade Contábil", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			return OnControleValido();
		}

		/// <summary>
		/// Gives true for empty text, because All over no pieces is true. Gives false if any piece
		/// is not a uint, such as "-1" or "4294967296", which overflows.
		/// </summary>
		private static bool SoNumeros(string texto)
		{
			uint numero;
			return texto.Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).All(p => uint.TryParse(p, out numero));
		}
	}
}
