using System.Collections.Generic;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Box of one transport pass calculation of the open company (FPCalcVT's records); F4 lists them.
	/// The code typed is the calculation's number; the label shows its month and period of delivery.
	/// </summary>
	public class CalculoValeTransporteTextBox : RegistroEmpresaTextBox<CalculoValeTransporte>
	{
		private CalculoValeTransporteBiz calculoValeTransporteBiz;

		/// <summary>The calculations of the open company.</summary>
		public CalculoValeTransporteBiz CalculoValeTransporteBiz
		{
			get { return calculoValeTransporteBiz ?? (calculoValeTransporteBiz = new CalculoValeTransporteBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>The calculation in the box, or null; set, it is shown (null clears the box).</summary>
		public CalculoValeTransporte CalculoValeTransporteSelecionado
		{
			get { return RegistroSelecionado as CalculoValeTransporte; }
			set { IdRegistroSelecionado = value == null ? 0u : value.Id; }
		}

		/// <summary>The Id of the calculation in the box; 0 when none.</summary>
		public uint IdCalculoValeTransporte
		{
			get
			{
				CalculoValeTransporte calculo = CalculoValeTransporteSelecionado;
				return calculo == null ? 0u : calculo.Id;
			}
		}

		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Cálculos de Vale-Transporte"; }
		}

		protected override IEnumerable<CalculoValeTransporte> Busca(AbreEmpresaResult empresa)
		{
			return new CalculoValeTransporteBiz(empresa).Busca(new CalculoValeTransporteFiltro());
		}

		protected override string GetCodigo(object registro)
		{
			return ((CalculoValeTransporte)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			CalculoValeTransporte calculo = (CalculoValeTransporte)registro;
			return string.Format("{0:00}/{1:0000} - {2:dd/MM/yyyy} a {3:dd/MM/yyyy}", calculo.MesAno.Mes, calculo.MesAno.Ano, calculo.InicioEntrega, calculo.TerminoEntrega);
		}

		protected override object GetId(object registro)
		{
			return ((CalculoValeTransporte)registro).Id;
		}
	}
}
