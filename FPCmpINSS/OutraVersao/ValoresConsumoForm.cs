/*
 * Shows one consumption's amounts per GPS in a grid, one row per GPS key, sorted by key.
 */
using System.Linq;
using System.Windows.Forms;

using ELDETEC;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Windows.Forms;

namespace FPCmpINSS
{
	public partial class ValoresConsumoForm : BaseForm
	{
		private class ItemConsumo : CmpINSS.ConsumoGPS
		{
			public ItemConsumo(CmpINSS.ConsumoGPS consumo, ChaveComposta codigo)
				: base(consumo.Valor, consumo.Motivo)
			{ this.GPS = codigo; }

			public ChaveComposta GPS { get; private set; }
		}

		public ValoresConsumoForm() 
		{ 
			this.InitializeComponent(); 
		}
		
		public void SetValores(CmpINSS.Consumo consumo)
		{
			// Each dictionary entry becomes a row that carries its key as GPS.
			this.valoresGrid.DataSource = consumo.GPSConsumos.Keys.Select(item =>
				 new ItemConsumo(consumo.GPSConsumos[item], item)).OrderBy(x => x.GPS).ToList();
		}

		private void valoresGrid_LoadCellStyle(object sender, LoadCellStyleEventArgs e)
		{
			ItemConsumo consumo = e.DataSource as ItemConsumo;
			if (consumo == null)
				return;

			// The reason column has no mapping, so its text comes from the row's Motivo
			// description.
			if (e.Column == this.motivoGridColumn)
				e.Style.Text = consumo.Motivo.GetDescricao();
		}
	}
}
