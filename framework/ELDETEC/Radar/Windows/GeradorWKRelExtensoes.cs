using System;
using System.IO;
using System.Linq;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Windows
{
	/// <summary>The report of several companies in one file (callers: documento.GeraRelatorio(filtro.Empresas, ...)).</summary>
	public static class GeradorWKRelExtensoes
	{
		/// <summary>
		/// Writes the report of each company and joins them: the header of the first, then the
		/// titles once, then the lines of each company (a company's header lines become a line
		/// naming it when there are several). Null when none had a report.
		/// </summary>
		public static string GeraRelatorio(this IGeradorWKRel documento, AbreEmpresaResult[] empresas, string nomeRelatorio, string arquivoSaida = null)
		{
			if (empresas == null || empresas.Length == 0)
				empresas = new[] { RadarInstance.EmpresaAtual };
			if (empresas.Length == 1)
				return documento.GeraRelatorio(empresas[0], nomeRelatorio, arquivoSaida);
			System.Collections.Generic.List<string> texto = new System.Collections.Generic.List<string>();
			foreach (AbreEmpresaResult empresa in empresas)
			{
				string arquivo = documento.GeraRelatorio(empresa, nomeRelatorio, null);
				if (string.IsNullOrEmpty(arquivo) || !File.Exists(arquivo))
					continue;
				string[] linhas = File.ReadAllLines(arquivo);
				File.Delete(arquivo);
				string[] cabecalho = linhas.TakeWhile(l => l.StartsWith("#")).ToArray();
				string[] corpo = linhas.Skip(cabecalho.Length).ToArray();
				if (corpo.Length == 0)
					continue;
				if (texto.Count == 0)
				{
					texto.Add("#" + string.Join(", ", empresas.Select(e => e.Nome)));
					texto.AddRange(cabecalho.Skip(1));
					texto.Add(corpo[0]);
				}
				texto.Add(empresa.Nome);
				texto.AddRange(corpo.Skip(1));
			}
			if (texto.Count == 0)
				return null;
			string saida = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "Relatorio" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllLines(saida, texto);
			return saida;
		}
	}
}
