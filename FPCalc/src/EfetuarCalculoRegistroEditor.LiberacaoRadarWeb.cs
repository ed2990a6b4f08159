using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;

namespace FPCalc
{
	/// <summary>
	/// The members of Efetuar Cálculos' editor that its view uses and the older editor compiled with
	/// it lacks: the accounting's integrations and the release to the Radar web.
	/// </summary>
	public partial class EfetuarCalculoRegistroEditor
	{
		private ContabilizacaoBiz contabilizacaoBiz;

		public ContabilizacaoBiz ContabilizacaoBiz
		{
			get { return contabilizacaoBiz ?? (contabilizacaoBiz = new ContabilizacaoBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>Saves only whether the calculation is released to the Radar web.</summary>
		public void GravaLiberarRadarWeb(Calculo calculoInicial, Calculo calculoAtual)
		{
			Calculo gravado = CalculoBiz.Le(calculoInicial.Id);
			if (gravado == null)
				return;
			gravado = (Calculo)gravado.Clone();
			gravado.LiberarRadarWeb = calculoAtual.LiberarRadarWeb;
			CalculoBiz.Grava(ref gravado);
			calculoInicial.LiberarRadarWeb = calculoAtual.LiberarRadarWeb;
		}
	}
}
