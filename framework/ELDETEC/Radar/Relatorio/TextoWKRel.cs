using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ELDETEC.Radar.Relatorio
{
	/// <summary>
	/// Writes a report's file in the text of IGeradorWKRel: the header lines after "#", the titles
	/// of the columns, one line per report line (tabs between columns); a report with no line gets
	/// one saying so.
	/// </summary>
	public static class TextoWKRel
	{
		public static string Grava(string arquivoSaida, string prefixo, IEnumerable<string> cabecalho, string[] colunas, IEnumerable<string[]> linhas)
		{
			StringBuilder texto = new StringBuilder();
			foreach (string linha in cabecalho)
				texto.AppendLine("#" + linha);
			texto.AppendLine(string.Join("\t", colunas));
			int quantidade = 0;
			foreach (string[] linha in linhas)
			{
				texto.AppendLine(string.Join("\t", linha.Select(c => (c ?? string.Empty).Replace('\t', ' '))));
				quantidade++;
			}
			if (quantidade == 0)
				texto.AppendLine(string.Join("\t", new[] { "Nenhum registro para o filtro informado." }.Concat(Enumerable.Repeat(string.Empty, Math.Max(0, colunas.Length - 1)))));
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), prefixo + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
