using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The GPS the payroll generated (gps.xml: &lt;gps id competencia filial centroCusto tipo
	/// tipoEmpresa motivoComplementar valor/&gt;), numbered within each competência.
	/// </summary>
	public class GPSBiz : BaseBiz, IDisposable
	{
		public GPSBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The GPS of the month with the id, or null.</summary>
		public GPS Le(MesAno mesAno, uint id)
		{
			return Busca(new GPSFiltro()).FirstOrDefault(g => g.Id == id && g.Competencia.ParaMesAno() == mesAno);
		}

		/// <summary>The GPS that the filter accepts.</summary>
		public GPS[] Busca(GPSFiltro filtro)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + "gps.xml";
			if (!File.Exists(arquivo))
				return new GPS[0];
			return XDocument.Load(arquivo).Root.Elements("gps").Select(Le).Where(filtro.Atende).ToArray();
		}

		private static GPS Le(XElement e)
		{
			return new GPS
			{
				Id = (uint)e.Attribute("id"),
				Competencia = Competencia.Parse((string)e.Attribute("competencia")),
				IdFilial = (ushort)((int?)e.Attribute("filial") ?? 0),
				IdCentroCusto = (ushort)((int?)e.Attribute("centroCusto") ?? 0),
				TipoGPS = Enum<TipoGPS>(e, "tipo"),
				TipoGPSEmpresa = Enum<TipoGPSEmpresa>(e, "tipoEmpresa"),
				MotivoFolhaComplementar = Enum<TipoMotivoComplementar>(e, "motivoComplementar"),
				Valor = (decimal?)e.Attribute("valor") ?? 0,
				ValorSegurados = (decimal?)e.Attribute("valorSegurados") ?? 0,
				ValorSeguradosDiretores = (decimal?)e.Attribute("valorSeguradosDiretores") ?? 0,
				ValorSeguradosContribuintes = (decimal?)e.Attribute("valorSeguradosContribuintes") ?? 0,
				ValorEmpresa = (decimal?)e.Attribute("valorEmpresa") ?? 0,
				ValorOcorrencias = (decimal?)e.Attribute("valorOcorrencias") ?? 0,
				ValorOcorrenciasCI = (decimal?)e.Attribute("valorOcorrenciasCI") ?? 0,
				ValorSAT = (decimal?)e.Attribute("valorSAT") ?? 0,
				ValorContribuicaoDiretores = (decimal?)e.Attribute("valorContribuicaoDiretores") ?? 0,
				ValorContribuicaoContribuintes = (decimal?)e.Attribute("valorContribuicaoContribuintes") ?? 0,
				ValorContribuicaoCooperativas = (decimal?)e.Attribute("valorContribuicaoCooperativas") ?? 0,
				ValorTerceiros = (decimal?)e.Attribute("valorTerceiros") ?? 0,
				ValorSalarioFamilia = (decimal?)e.Attribute("valorSalarioFamilia") ?? 0,
				ValorLicencaMaternidade = (decimal?)e.Attribute("valorLicencaMaternidade") ?? 0,
				ValorRetencaoFPAS = (decimal?)e.Attribute("valorRetencaoFPAS") ?? 0,
				ValorCompensacao = (decimal?)e.Attribute("valorCompensacao") ?? 0
			};
		}

		private static T Enum<T>(XElement e, string nome) where T : struct
		{
			T valor;
			return System.Enum.TryParse((string)e.Attribute(nome), out valor) ? valor : default(T);
		}
	}
}
