using System.Drawing;
using System.Windows.Forms;
using ELDETEC.Radar.Ponto.Biz.Relatorios;

namespace Ponto.Relatorios
{
	/// <summary>
	/// The choice of the banks of hours (BHO): the period, only the balances or every movement, and the employees.
	/// Used by RelatorioBancosDeHoras and by Ponto's export factory.
	/// </summary>
	internal sealed class SelecaoLeiauteBancosDeHorasForm : SelecaoLeiautePeriodoPontoForm<DocumentoBancosDeHoras.Filtro>
	{
		private readonly CheckBox somenteSaldosCheckBox = new CheckBox { Name = "somenteSaldosCheckBox", Text = "Somente saldos", Location = new Point(8, 36), AutoSize = true };

		public SelecaoLeiauteBancosDeHorasForm()
			: base(false)
		{
			Painel.Controls.Add(somenteSaldosCheckBox);
		}

		protected override void LeFiltro(DocumentoBancosDeHoras.Filtro filtro)
		{
			filtro.SomenteSaldos = somenteSaldosCheckBox.Checked;
		}

		protected override void MostraFiltro(DocumentoBancosDeHoras.Filtro filtro)
		{
			somenteSaldosCheckBox.Checked = filtro.SomenteSaldos;
		}

		public override string FuncaoDocumento
		{
			get { return "BHO"; }
		}
	}
}
