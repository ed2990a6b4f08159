using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>
	/// Apurações - Movimentos (APU): per employee and day of the period, the hours the stored apuração gave to each
	/// situation (those chosen) and the differentiated overtime rule that took them; each employee's totals by situation.
	/// </summary>
	public class DocumentoApuracoes : MontagemGeradorWKRel<FiltroApuracoes>
	{
		public override Modulo GetModulo()
		{
			return Modulo.Ponto;
		}

		public override string GetFuncao()
		{
			return "APU";
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			yield return "Apurações - " + ApuracoesRelatorio.Periodo(Filtro);
		}

		protected override string[] Colunas
		{
			get { return new[] { "Empregado", "Nome", "Data", "Dia", "Situação", "Descrição da situação", "Horas", "Regra" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			ApuracoesRelatorio.VerificaPeriodo(Filtro);
			Dictionary<uint, FuncionarioApurado> apurados = ApuracoesRelatorio.Busca(empresa, Filtro.InicioPeriodo, Filtro.FinalPeriodo);
			Dictionary<ushort, Situacao> situacoes = ApuracoesRelatorio.Situacoes(empresa);
			Func<ushort, bool> escolhida = id => Filtro.IdsSituacoes == null || Filtro.IdsSituacoes.Length == 0 || Filtro.IdsSituacoes.Contains(id);
			foreach (Funcionario funcionario in ApuracoesRelatorio.Funcionarios(empresa, apurados.Keys, Filtro.IdsFuncionarios))
			{
				string codigo = funcionario.Codigo.ToString();
				List<SituacaoApurada> todas = new List<SituacaoApurada>();
				foreach (DiaApurado dia in apurados[funcionario.Id].DiasApurados)
					foreach (SituacaoApurada situacao in dia.SituacoesApuradas.Where(s => escolhida(s.IdSituacao)))
					{
						todas.Add(situacao);
						yield return new[] { codigo, funcionario.Nome, ApuracoesRelatorio.Data(dia.Data), ApuracoesRelatorio.Dia(dia.Data), ApuracoesRelatorio.Codigo(situacoes, situacao.IdSituacao),
							ApuracoesRelatorio.Situacao(situacoes, situacao.IdSituacao), ApuracoesRelatorio.Horas(situacao.Horas), Regra(situacao.IdCustomExcedenteUtilizado) };
					}
				foreach (IGrouping<ushort, SituacaoApurada> total in todas.GroupBy(s => s.IdSituacao).OrderBy(g => g.Key))
					yield return new[] { codigo, funcionario.Nome, "Total", string.Empty, ApuracoesRelatorio.Codigo(situacoes, total.Key), ApuracoesRelatorio.Situacao(situacoes, total.Key),
						ApuracoesRelatorio.Horas(new TimeSpan(total.Sum(s => s.Horas.Ticks))), string.Empty };
			}
		}

		/// <summary>"&lt;interval&gt;|&lt;rule&gt;" as "Regra 1, intervalo 2" (empty: none).</summary>
		internal static string Regra(string idCustomExcedenteUtilizado)
		{
			if (string.IsNullOrEmpty(idCustomExcedenteUtilizado))
				return string.Empty;
			string[] partes = idCustomExcedenteUtilizado.Split('|');
			int intervalo;
			return "Regra " + partes[partes.Length - 1] + (partes.Length > 1 && int.TryParse(partes[0], out intervalo) ? ", intervalo " + intervalo : string.Empty);
		}
	}
}
