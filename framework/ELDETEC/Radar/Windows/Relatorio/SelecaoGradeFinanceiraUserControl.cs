/*
 * Lets the user check the kinds of movement for the financial grid report. The constructor lists
 * every TipoMovimento except Nenhum, with its description. GetTipoMovimento reads the checked
 * values back through ItemSelecaoRelatorio, and InicializaControle checks those of a saved
 * FiltroGradeFinanceira. ControleEhValido refuses an empty choice before handing over to
 * OnControleValido.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Folha.Biz.Relatorio;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The filter of the financial grid report: the kinds of movement (at least one).</summary>
	public class SelecaoGradeFinanceiraUserControl : DataUserControl
	{
		private readonly CheckedListBox movimentosListBox = new CheckedListBox { Name = "movimentosListBox", CheckOnClick = true };

		public SelecaoGradeFinanceiraUserControl()
		{
			Controls.Add(new Label { Text = "Movimentos:", AutoSize = true, Location = new System.Drawing.Point(3, 7) });
			movimentosListBox.SetBounds(100, 3, 280, 200);
			Controls.Add(movimentosListBox);
			// Nenhum is left out, so it can never be checked or returned.
			foreach (TipoMovimento movimento in Enum.GetValues(typeof(TipoMovimento)))
				if (movimento != TipoMovimento.Nenhum)
					movimentosListBox.Items.Add(new ItemSelecaoRelatorio<TipoMovimento>(movimento, EnumHelper.GetDescricao(movimento)));
			Size = new System.Drawing.Size(400, 210);
		}

		public List<TipoMovimento> GetTipoMovimento()
		{
			return ItemSelecaoRelatorio<TipoMovimento>.Marcados(movimentosListBox);
		}

		public void InicializaControle(FiltroGradeFinanceira filtro)
		{
			if (filtro != null)
				ItemSelecaoRelatorio<TipoMovimento>.Marca(movimentosListBox, filtro.Movimentos);
		}

		public bool ControleEhValido()
		{
			// Reads the CheckedItems count directly instead of building the list through
			// GetTipoMovimento.
			if (movimentosListBox.CheckedItems.Count == 0)
			{
				MessageBox.Show("Selecione ao menos um movimento.", "Grade Financeira", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}
			return OnControleValido();
		}
	}
}
