/*
 * A grid that lists Calculo records, with one column per field. The constructor binds five of its
 * eight columns to properties. A LoadCellStyle handler then overwrites the text of the period,
 * payment, kind, situation and branch columns for each Calculo row. Zeroed dates come out as empty
 * cells.
 */
using System;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace PNCalc
{
	/// <summary>
	/// The list of the time-keeping calculations of the editor's data source: competência, tipo de
	/// folha, períodos de folha e ponto, pagamento, situação, código and filiais.
	/// </summary>
	public class CalculoGrid : WKGrid
	{
		private WKGridColumn competenciaGridColumn;
		private WKGridColumn tipoFolhaGridColumn;
		private WKGridColumn periodoFolhaGridColumn;
		private WKGridColumn periodoPontoGridColumn;
		private WKGridColumn pagamentoGridColumn;
		private WKGridColumn situacaoGridColumn;
		private WKGridColumn codigoGridColumn;
		private WKGridColumn filiaisGridColumn;

		public CalculoGrid()
		{
			// The columns that take a property name read it directly; the others get their text
			// only from OnLoadCellStyle.
			competenciaGridColumn = new WKGridColumn("Competência", 100, GridHorizontalAlignment.Center, "CompetenciaCalculo");
			tipoFolhaGridColumn = new WKGridColumn("Tipo Folha", 180, "TipoFolha");
			// The periods have no property of their own: OnLoadCellStyle writes them.
			periodoFolhaGridColumn = new WKGridColumn("Período Folha", 150);
			periodoPontoGridColumn = new WKGridColumn("Período Ponto", 150);
			pagamentoGridColumn = new WKGridColumn("Pagamento", 100, GridHorizontalAlignment.Center, "Pagamento");
			situacaoGridColumn = new WKGridColumn("Situação", 100, "TipoSituacaoCalculo");
			codigoGridColumn = new WKGridColumn("Código", 80, GridHorizontalAlignment.Center, "Codigo");
			// Filiais has no property either; its text is a count written by OnLoadCellStyle.
			filiaisGridColumn = new WKGridColumn("Filiais", 200);
			Columns.AddRange(new WKGridColumn[] { competenciaGridColumn, tipoFolhaGridColumn, periodoFolhaGridColumn, periodoPontoGridColumn,
				pagamentoGridColumn, situacaoGridColumn, codigoGridColumn, filiaisGridColumn });

			// The handler is attached before ForcarLoadCellStyle is set on the inner GridControl.
			LoadCellStyle += OnLoadCellStyle;
			GridControl.ForcarLoadCellStyle = true;
		}

		private void OnLoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			Calculo calculo = e.DataSource as Calculo;
			// Rows whose data source is not a Calculo keep their default text.
			if (calculo == null)
				return;
			if (e.Column == periodoFolhaGridColumn)
				e.Style.Text = Periodo(calculo.InicioFolha, calculo.FinalFolha);
			else if (e.Column == periodoPontoGridColumn)
				e.Style.Text = Periodo(calculo.InicioPonto, calculo.FinalPonto);
			else if (e.Column == pagamentoGridColumn)
				e.Style.Text = DateTimeHelper.EhDataZerada(calculo.Pagamento) ? string.Empty : StringHelper.FormatDateTimeToString(calculo.Pagamento);
			else if (e.Column == tipoFolhaGridColumn)
				e.Style.Text = EnumHelper.GetDescricao(calculo.TipoFolha);
			else if (e.Column == situacaoGridColumn)
				e.Style.Text = EnumHelper.GetDescricao(calculo.TipoSituacaoCalculo);
			else if (e.Column == filiaisGridColumn)
				e.Style.Text = calculo.Filiais.Count == 0 ? "Todas" : string.Format("{0} filial(is) selecionada(s)", calculo.Filiais.Count);
		}

		/// <summary>
		/// If either end is a zeroed date the result is empty; otherwise it is the two formatted
		/// dates joined by " a ".
		/// </summary>
		private static string Periodo(DateTime inicio, DateTime fim)
		{
			if (DateTimeHelper.EhDataZerada(inicio) || DateTimeHelper.EhDataZerada(fim))
				return string.Empty;
			return StringHelper.FormatDateTimeToString(inicio) + " a " + StringHelper.FormatDateTimeToString(fim);
		}
	}
}
