using System;
using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Lista de cadastros que podem ser inativados (IHistoricoAtivacao): as linhas dos que estão
	/// inativos hoje aparecem em cinza.
	/// </summary>
	public class HistoricoAtivacaoGrid : WKGrid
	{
		public HistoricoAtivacaoGrid()
		{
			GridControl.RowPrePaint += OnRowPrePaint;
		}

		private void OnRowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
		{
			DataGridViewRow row = GridControl.Rows[e.RowIndex];
			IHistoricoAtivacao registro = row.Tag as IHistoricoAtivacao;
			HistoricoAtivacao estado = registro == null ? null : registro.GetHistoricoAtivacao(DateTime.Today);
			row.DefaultCellStyle.ForeColor = estado != null && !estado.Ativo ? SystemColors.GrayText : Color.Empty;
		}
	}
}
