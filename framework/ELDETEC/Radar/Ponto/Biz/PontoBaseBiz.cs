using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>The company's time-keeping properties and the HR properties it shares with the payroll.</summary>
	public class PontoBaseBiz : BaseBiz
	{
		public PontoBaseBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>A copy of the HR properties, to be edited and given to GravaPropriedadesRH.</summary>
		public PropriedadesRH LePropriedadesRH()
		{
			return LePropriedadesRH(Empresa);
		}

		public void GravaPropriedadesRH(PropriedadesRH propriedades)
		{
			PropriedadesRHDataService.Instance.Grava(Empresa, propriedades);
		}

		/// <summary>The company's customization as the time keeping reads it (its version, client code); null without one.</summary>
		public static RadarPersonalizacaoBaseInfo LeInformacoesPersonalizacao(AbreEmpresaResult empresa)
		{
			return RadarInstalacao.LeInformacoesPersonalizacaoBase(Modulo.Ponto, empresa);
		}

		/// <summary>A copy of the time-keeping properties, to be edited and given to GravaPropriedadesPonto.</summary>
		public PropriedadesPonto LePropriedadesPonto()
		{
			return new PropriedadesPonto(PropriedadesPontoDataService.Instance.Le(Empresa));
		}

		public void GravaPropriedadesPonto(PropriedadesPonto propriedades)
		{
			PropriedadesPontoDataService.Instance.Grava(Empresa, propriedades);
		}
	}
}
