using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The relação of the GPS stored (gps.xml) of one kind (GPSIndice: kind, whose contributions,
	/// reason of the complementary payroll): one record per GPS with its amounts, by competência and branch.
	/// </summary>
	public class DocumentoRelacaoGPS
	{
		/// <summary>The GPS chosen in the window (Relação GPS, GPS Emissão 2ª via).</summary>
		[Serializable]
		public class FiltroDocumentoGPS
		{
			public GPSIndice[] GPSSelecionadas { get; set; } = new GPSIndice[0];
		}

		/// <summary>Writes the records of the company's GPS of the chosen one's kind and month; visualiza shows them at once.</summary>
		public static string Gera(AbreEmpresaResult empresa, IGeradorLeiaute gerador, GPSIndice gpsIndice, string modelo, bool visualiza)
		{
			gerador.AbreLeiaute(modelo);
			gerador.Adiciona(empresa, MontaRegistros(empresa, gpsIndice));
			return visualiza ? gerador.Visualiza() : string.Empty;
		}

		public static List<IDictionary<string, string>> MontaRegistros(AbreEmpresaResult empresa, GPSIndice gpsIndice)
		{
			CultureInfo br = CultureInfo.GetCultureInfo("pt-BR");
			using (GPSBiz biz = new GPSBiz(empresa))
			{
				return biz.Busca(new GPSFiltro())
					.Where(g => gpsIndice == null || (g.TipoGPS == gpsIndice.TipoGPS && g.TipoGPSEmpresa == gpsIndice.TipoGPSEmpresa
						&& g.MotivoFolhaComplementar == gpsIndice.MotivoFolhaComplementar && g.Competencia == gpsIndice.Competencia))
					.OrderBy(g => g.Competencia).ThenBy(g => g.IdFilial).ThenBy(g => g.IdCentroCusto)
					.Select(g => (IDictionary<string, string>)new Dictionary<string, string>
					{
						{ "Competencia", g.Competencia.ToString() },
						{ "Filial", g.IdFilial.ToString() },
						{ "CentroCusto", g.IdCentroCusto.ToString() },
						{ "ValorSegurados", g.ValorSegurados.ToString("N2", br) },
						{ "ValorEmpresa", g.ValorEmpresa.ToString("N2", br) },
						{ "ValorSAT", g.ValorSAT.ToString("N2", br) },
						{ "ValorTerceiros", g.ValorTerceiros.ToString("N2", br) },
						{ "ValorSalarioFamilia", g.ValorSalarioFamilia.ToString("N2", br) },
						{ "ValorLicencaMaternidade", g.ValorLicencaMaternidade.ToString("N2", br) },
						{ "ValorCompensacao", g.ValorCompensacao.ToString("N2", br) },
						{ "Valor", g.Valor.ToString("N2", br) }
					}).ToList();
			}
		}
	}
}
