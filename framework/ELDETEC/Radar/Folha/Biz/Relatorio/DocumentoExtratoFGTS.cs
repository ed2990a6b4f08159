using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Extrato de FGTS: each employee's FGTS deposits month by month up to the competência (the FGTS of the month's
	/// calculations summed, simulations left out) with the balance after each; with UltimosDozeMeses only the last
	/// twelve months are listed, after the balance of the months before them.
	/// </summary>
	public class DocumentoExtratoFGTS : DocumentoFolhaBase<FiltroExtratoFGTS>
	{
		public override string GetFuncao()
		{
			return "EFG";
		}

		protected override string Titulo
		{
			get { return "Extrato de FGTS até " + Filtro.Competencia; }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Competência", "Base FGTS", "Depósito", "Saldo" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			if (!Informada(Filtro.Competencia))
				throw new WKConsistenciaException("A competência deve ser informada.");
			Competencia inicio = Filtro.UltimosDozeMeses ? Filtro.Competencia.Adiciona(-11) : Competencia.MinValue;
			foreach (var empregado in BuscaFolhas(empresa, null, null, TipoFolha.Nenhum, default(TipoMotivoComplementar), 0, Filtro.IdsFuncionarios, false, TipoOrdenacaoFuncionario.Codigo)
				.Where(f => f.Calculo.Competencia <= Filtro.Competencia && f.Valor(TipoAcumulador.FGTS1) != 0m)
				.GroupBy(f => f.Folha.IdFuncionario))
			{
				FolhaCalculadaRelatorio primeira = empregado.First();
				decimal saldo = empregado.Where(f => f.Calculo.Competencia < inicio).Sum(f => f.Valor(TipoAcumulador.FGTS1));
				if (saldo != 0m)
					yield return new[] { primeira.Codigo, primeira.Nome, "Saldo anterior", string.Empty, string.Empty, Valor(saldo) };
				foreach (var mes in empregado.Where(f => f.Calculo.Competencia >= inicio).GroupBy(f => f.Calculo.Competencia).OrderBy(g => g.Key))
				{
					decimal deposito = mes.Sum(f => f.Valor(TipoAcumulador.FGTS1));
					saldo += deposito;
					yield return new[] { primeira.Codigo, primeira.Nome, mes.Key.ToString(), Valor(mes.Sum(f => f.Base(TipoAcumulador.FGTS1))), Valor(deposito), Valor(saldo) };
				}
			}
		}
	}
}
