/*
 * A WKGrid of calculations with six columns, each given a header, a width, for some a centred
 * alignment, and a field name as last argument. It also offers a FolhaFuncionarioBiz tied to the
 * company open at each read.
 */
using System.ComponentModel;
using ELDETEC.Radar.Folha.Biz;
using WK.Windows.Forms;
using n = Syncfusion.Windows.Forms.Grid;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>A list of calculations; with IdFuncionario, those of that employee.</summary>
	public class CalculoGrid : WKGrid
	{
		/// <summary>
		/// Built by the first read of FolhaFuncionarioBiz, then kept for the life of the grid.
		/// </summary>
		private FolhaFuncionarioBiz folhaFuncionarioBiz;

		public CalculoGrid()
		{
			Columns.AddRange(new WKGridColumn[]
			{
				new WKGridColumn("Pagamento", 100, n.GridHorizontalAlignment.Center, "Pagamento"),
				new WKGridColumn("Competência", 100, n.GridHorizontalAlignment.Center, "Competencia"),
				new WKGridColumn("Tipo Folha", 180, "TipoFolha"),
				new WKGridColumn("Descrição", 200, "Descricao"),
				new WKGridColumn("Situação", 100, "TipoSituacaoCalculo"),
				new WKGridColumn("Simulado", 80, n.GridHorizontalAlignment.Center, "Simulado")
			});
		}

		/// <summary>The employee whose calculations the list shows.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public uint IdFuncionario { get; set; }

		/// <summary>The pay sheets of the open company.</summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public FolhaFuncionarioBiz FolhaFuncionarioBiz
		{
			get
			{
				// The first get builds the Biz for the open company. Later gets keep the same
				// instance but point its Empresa at the company open now, so a company opened
				// after creation is used.
				if (folhaFuncionarioBiz == null)
					folhaFuncionarioBiz = new FolhaFuncionarioBiz(RadarInstance.EmpresaAtual);
				else
					folhaFuncionarioBiz.Empresa = RadarInstance.EmpresaAtual;
				return folhaFuncionarioBiz;
			}
		}
	}
}
