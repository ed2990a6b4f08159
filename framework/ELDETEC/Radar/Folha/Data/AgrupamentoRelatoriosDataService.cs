using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// The company's stored groups of reports in agrupamentosRelatorios.xml: an &lt;agrupamento id
	/// codigo nome descricao tipo&gt; per group, holding a &lt;relatorio tipo modelador modelo copias
	/// filtro&gt; per report (filtro: the full name of the filter's type) with a &lt;campo nome
	/// valor&gt; per stored field of its filter (dates yyyy-MM-ddTHH:mm:ss, competences M/yyyy, lists
	/// with ";"). No file: no group.
	/// </summary>
	public class AgrupamentoRelatoriosDataService : RadarFolhaDataServiceBase
	{
		private const string Arquivo = "agrupamentosRelatorios.xml";

		public AgrupamentoRelatorios[] Busca(AbreEmpresaResult empresa)
		{
			string arquivo = ArquivoEmpresa(empresa, Arquivo);
			if (!File.Exists(arquivo))
				return new AgrupamentoRelatorios[0];
			return XDocument.Load(arquivo).Root.Elements("agrupamento").Select(Le).ToArray();
		}

		private static AgrupamentoRelatorios Le(XElement elemento)
		{
			AgrupamentoRelatorios agrupamento = new AgrupamentoRelatorios
			{
				Id = (uint?)elemento.Attribute("id") ?? 0,
				Codigo = (uint?)elemento.Attribute("codigo") ?? 0,
				Nome = (string)elemento.Attribute("nome") ?? string.Empty,
				Descricao = (string)elemento.Attribute("descricao") ?? string.Empty,
				Tipo = (TipoAgrupamentoRelatorios)Enum.Parse(typeof(TipoAgrupamentoRelatorios), (string)elemento.Attribute("tipo"))
			};
			foreach (XElement relatorio in elemento.Elements("relatorio"))
				agrupamento.RelatoriosAgrupamento.Add(LeRelatorio(relatorio));
			return agrupamento;
		}

		private static RelatorioAgrupamentoBase LeRelatorio(XElement elemento)
		{
			string nomeFiltro = (string)elemento.Attribute("filtro");
			Type tipoFiltro = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(nomeFiltro, false)).FirstOrDefault(t => t != null);
			if (tipoFiltro == null)
				throw new WK.WKException(string.Format("O filtro \"{0}\" do agrupamento de relatórios não existe.", nomeFiltro));
			RelatorioAgrupamentoBase relatorio = (RelatorioAgrupamentoBase)Activator.CreateInstance(typeof(RelatorioAgrupamento<>).MakeGenericType(tipoFiltro));
			relatorio.Relatorio = (TipoRelatorioAgrupamento)Enum.Parse(typeof(TipoRelatorioAgrupamento), (string)elemento.Attribute("tipo"));
			relatorio.TipoModelador = (TipoModelador)Enum.Parse(typeof(TipoModelador), (string)elemento.Attribute("modelador") ?? "Default");
			relatorio.Modelo = (string)elemento.Attribute("modelo") ?? string.Empty;
			relatorio.Copias = (ushort?)(uint?)elemento.Attribute("copias") ?? 1;
			IDictionary<string, string> campos = (IDictionary<string, string>)relatorio.GetType().GetProperty("CamposFiltro").GetValue(relatorio, null);
			foreach (XElement campo in elemento.Elements("campo"))
				campos[(string)campo.Attribute("nome")] = (string)campo.Attribute("valor") ?? string.Empty;
			return relatorio;
		}
	}
}
