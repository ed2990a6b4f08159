using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using WK;

namespace ELDETEC.Radar.Relatorio
{
	/// <summary>
	/// Writes a report (function Funcao of the module) in the text that RadarWinApp.ExibeRelatoriosWKRel
	/// shows (IGeradorWKRel): its header lines, each after a "#", the titles of the columns of the
	/// main lines, then one line per report line, the columns separated by tabs; a subordinate line
	/// starts one empty column further in per level and holds its own columns.
	/// </summary>
	public class GeradorRelatorios
	{
		private class Coluna
		{
			public int Id;
			public string Titulo;
			public int Tamanho;
			public bool Visivel;
		}

		private class Linha
		{
			public int Nivel;
			public IDictionary<int, string> Valores;
		}

		private readonly SortedDictionary<int, Coluna> colunas = new SortedDictionary<int, Coluna>();
		private readonly List<Linha> linhas = new List<Linha>();
		private readonly List<string> cabecalho = new List<string>();

		public GeradorRelatorios(AbreEmpresaResult empresa, Modulo modulo, string funcao, string nomeRelatorio, string arquivoSaida)
		{
			Empresa = empresa;
			Modulo = modulo;
			Funcao = funcao;
			NomeRelatorio = nomeRelatorio;
			ArquivoSaida = arquivoSaida;
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public Modulo Modulo { get; private set; }

		public string Funcao { get; private set; }

		public string NomeRelatorio { get; private set; }

		/// <summary>The file written (a new temporary file when none is given).</summary>
		public string ArquivoSaida { get; private set; }

		/// <summary>The lines added so far (main and subordinate).</summary>
		public int QuantidadeLinhas
		{
			get { return linhas.Count; }
		}

		/// <summary>A column, by its id (the order of the columns in a line); the same id again replaces it.</summary>
		public void AdicionaColuna(int id, string titulo, int tamanho, bool visivel)
		{
			colunas[id] = new Coluna { Id = id, Titulo = titulo, Tamanho = tamanho, Visivel = visivel };
		}

		/// <summary>A line of the level (0: a main line) with the texts of its columns by id.</summary>
		public void AdicionaLinha(int nivel, IDictionary<int, string> valores)
		{
			foreach (int id in valores.Keys)
				if (!colunas.ContainsKey(id))
					throw new ArgumentException(string.Format("A coluna {0} não foi adicionada ao relatório {1}.", id, Funcao));
			linhas.Add(new Linha { Nivel = nivel, Valores = valores });
		}

		public void AdicionaCabecalho(string texto)
		{
			cabecalho.Add(texto);
		}

		/// <summary>The period of the report in its header ("Período: 21/10/2026 até 20/11/2026").</summary>
		public void SetCabecalhoPeriodo(DateTime inicio, DateTime fim, FormatoColunaRel formato)
		{
			cabecalho.RemoveAll(c => c.StartsWith("Período: ", StringComparison.Ordinal));
			cabecalho.Add("Período: " + string.Format("{0} até {1}", StringHelper.FormatDateTimeToString(inicio), StringHelper.FormatDateTimeToString(fim)));
		}

		/// <summary>Writes the report; empty (no file) when it has no line.</summary>
		public string GeraRelatorio()
		{
			if (linhas.Count == 0)
				return string.Empty;
			List<Coluna> principais = colunas.Values.Where(c => c.Visivel && linhas.Any(l => l.Nivel == 0 && l.Valores.ContainsKey(c.Id))).ToList();
			List<string> texto = new List<string>();
			texto.AddRange(cabecalho.Select(c => "#" + c));
			texto.Add(string.Join("\t", principais.Select(c => c.Titulo)));
			foreach (Linha linha in linhas)
			{
				IEnumerable<Coluna> daLinha = linha.Nivel == 0 ? principais : colunas.Values.Where(c => c.Visivel && linha.Valores.ContainsKey(c.Id));
				IEnumerable<string> valores = daLinha.Select(c =>
				{
					string valor;
					return linha.Valores.TryGetValue(c.Id, out valor) && valor != null ? valor.Replace('\t', ' ').Replace('\n', ' ').Replace("\r", "") : string.Empty;
				});
				texto.Add(string.Join("\t", Enumerable.Repeat(string.Empty, linha.Nivel).Concat(valores)));
			}
			string arquivo = string.IsNullOrEmpty(ArquivoSaida) ? Path.GetTempFileName() : ArquivoSaida;
			File.WriteAllLines(arquivo, texto, Encoding.UTF8);
			return arquivo;
		}
	}
}
