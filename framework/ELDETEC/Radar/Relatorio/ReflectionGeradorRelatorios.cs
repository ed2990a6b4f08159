using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WK;
using WK.Helpers;

namespace ELDETEC.Radar.Relatorio
{
	/// <summary>
	/// Fills a GeradorRelatorios from objects: each column reads a property of the objects of its
	/// type (InformacaoColunaRelatorio), and a line (LinhaRelatorio) takes the columns of its
	/// object's type, its subordinate lines one level further in.
	/// </summary>
	public class ReflectionGeradorRelatorios
	{
		private static readonly CultureInfo Cultura = new CultureInfo("pt-BR");

		private readonly GeradorRelatorios gerador;
		private readonly SortedDictionary<int, InformacaoColunaRelatorio> colunas = new SortedDictionary<int, InformacaoColunaRelatorio>();

		public ReflectionGeradorRelatorios(GeradorRelatorios gerador)
		{
			this.gerador = gerador;
		}

		public GeradorRelatorios Gerador
		{
			get { return gerador; }
		}

		public void AdicionaColuna(int id, InformacaoColunaRelatorio coluna)
		{
			colunas[id] = coluna;
			gerador.AdicionaColuna(id, coluna.Titulo, coluna.Tamanho, coluna.Visivel);
		}

		/// <summary>Adds the line and, after it, its subordinate lines (and theirs).</summary>
		public void AdicionaLinha(LinhaRelatorio linha)
		{
			AdicionaLinha(linha, 0);
		}

		private void AdicionaLinha(LinhaRelatorio linha, int nivel)
		{
			Dictionary<int, string> valores = new Dictionary<int, string>();
			if (linha.Objeto != null)
				foreach (KeyValuePair<int, InformacaoColunaRelatorio> coluna in colunas.Where(c => c.Value.Tipo.IsInstanceOfType(linha.Objeto)))
					valores[coluna.Key] = Formata(coluna.Value.LeValor(linha.Objeto), coluna.Value.Tamanho);
			gerador.AdicionaLinha(nivel, valores);
			foreach (LinhaRelatorio subordinada in linha.LinhasSubordinadas)
				AdicionaLinha(subordinada, nivel + 1);
		}

		public void SetCabecalhoPeriodo(DateTime inicio, DateTime fim, FormatoColunaRel formato)
		{
			gerador.SetCabecalhoPeriodo(inicio, fim, formato);
		}

		/// <summary>
		/// The text of a value in a column of the size: dates as dd/mm/aaaa (dd/mm/aa in fewer than
		/// 10 characters, empty when not given), amounts with two decimals, hours as HH:mm, a kind by
		/// its description; a text longer than the column is cut.
		/// </summary>
		private static string Formata(object valor, int tamanho)
		{
			string texto;
			if (valor == null)
				texto = string.Empty;
			else if (valor is DateTime)
				texto = DateTimeHelper.EhDataZerada((DateTime)valor) ? string.Empty : ((DateTime)valor).ToString(tamanho > 0 && tamanho < 10 ? "dd/MM/yy" : "dd/MM/yyyy", Cultura);
			else if (valor is decimal || valor is double || valor is float)
				return Convert.ToDecimal(valor).ToString("N2", Cultura);
			else if (valor is TimeSpan)
				return TimeSpanHelper.TimeSpanToString((TimeSpan)valor);
			else if (valor is Hora)
				return valor.ToString();
			else if (valor is Enum)
				texto = EnumHelper.GetDescricao((Enum)valor);
			else if (valor is bool)
				texto = (bool)valor ? "Sim" : "Não";
			else
				texto = Convert.ToString(valor, Cultura);
			return tamanho > 0 && texto.Length > tamanho ? texto.Substring(0, tamanho) : texto;
		}
	}
}
