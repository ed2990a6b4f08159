using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// What the Folha's text reports share: the employees of a list of ids in the order chosen, the
	/// amounts written in the Brazilian way, and the file of the report (the "#" header lines, the
	/// titles, then the lines; see IGeradorWKRel).
	/// </summary>
	internal static class FuncionariosRelatorio
	{
		internal static readonly CultureInfo PtBR = CultureInfo.GetCultureInfo("pt-BR");

		/// <summary>The employees of the company with those ids (all when ids is null), in the order chosen.</summary>
		internal static IEnumerable<Funcionario> Busca(AbreEmpresaResult empresa, IEnumerable<uint> ids, TipoOrdenacaoFuncionario ordenacao)
		{
			HashSet<uint> escolhidos = ids == null ? null : new HashSet<uint>(ids);
			IEnumerable<Funcionario> funcionarios = FuncionarioDataService.Instance.Busca(empresa).Where(f => escolhidos == null || escolhidos.Contains(f.Id));
			switch (ordenacao)
			{
				case TipoOrdenacaoFuncionario.Nome:
					return funcionarios.OrderBy(f => f.Nome, StringComparer.CurrentCulture);
				case TipoOrdenacaoFuncionario.NumeroMatricula:
					return funcionarios.OrderBy(f => f.NumeroFicha);
				case TipoOrdenacaoFuncionario.Codigo:
					return funcionarios.OrderBy(f => f.Codigo);
				default:
					return funcionarios;
			}
		}

		internal static string Valor(decimal valor)
		{
			return valor.ToString("N2", PtBR);
		}

		internal static string Data(DateTime data)
		{
			return data == DateTime.MinValue ? string.Empty : data.ToString("dd/MM/yyyy");
		}

		/// <summary>Writes the report's file (to a new temporary file when arquivoSaida is null).</summary>
		internal static string Grava(string nome, IEnumerable<string> cabecalho, string titulos, IEnumerable<string> linhas, string arquivoSaida)
		{
			StringBuilder texto = new StringBuilder();
			foreach (string linha in cabecalho)
				texto.AppendLine("#" + linha);
			texto.AppendLine(titulos);
			foreach (string linha in linhas)
				texto.AppendLine(linha);
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), nome + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
