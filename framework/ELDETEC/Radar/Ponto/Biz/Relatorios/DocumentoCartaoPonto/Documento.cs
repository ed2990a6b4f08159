using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios.DocumentoCartaoPonto
{
	/// <summary>
	/// Apurações - Cartões Ponto (CPT): each employee's card of the period, under his name (and his department's, when
	/// they go by department): per day, the timetable (its code), the punches (marcacoes.xml) and the hours that the stored
	/// apuração gave to each situation of the card (one column each: worked, late, absences, overtime... as the
	/// time-keeping properties file them; those chosen, else those of the apurated days), the names of the day's
	/// situations that are justified; his totals at the end.
	/// </summary>
	public class Documento : MontagemGeradorWKRel<Filtro>
	{
		private ushort[] colunas = new ushort[0];
		private Dictionary<ushort, Situacao> situacoes = new Dictionary<ushort, Situacao>();

		public override Modulo GetModulo()
		{
			return Modulo.Ponto;
		}

		public override string GetFuncao()
		{
			return "CPT";
		}

		public override void Inicializa(AbreEmpresaResult empresa, Filtro filtro)
		{
			base.Inicializa(empresa, filtro);
			empresa = empresa ?? RadarInstance.EmpresaAtual;
			situacoes = ApuracoesRelatorio.Situacoes(empresa);
			colunas = filtro.IdsSituacoes != null && filtro.IdsSituacoes.Length > 0 ? filtro.IdsSituacoes
				: filtro.InicioPeriodo.EhDataZerada() || filtro.FinalPeriodo < filtro.InicioPeriodo ? new ushort[0]
				: ApuracoesRelatorio.Busca(empresa, filtro.InicioPeriodo, filtro.FinalPeriodo).Where(a => filtro.IdsFuncionarios == null || filtro.IdsFuncionarios.Length == 0 || filtro.IdsFuncionarios.Contains(a.Key))
					.SelectMany(a => a.Value.DiasApurados.SelectMany(d => d.SituacoesApuradas.Select(s => s.IdSituacao))).Distinct()
					.OrderBy(id => situacoes.ContainsKey(id) ? situacoes[id].Codigo : id).ToArray();
		}

		protected override IEnumerable<string> Cabecalho(AbreEmpresaResult empresa)
		{
			yield return "Cartões Ponto - " + ApuracoesRelatorio.Periodo(Filtro);
		}

		protected override string[] Colunas
		{
			get
			{
				return new[] { "Data", "Horário", "Marcações registradas no dia" }.Concat(colunas.Select(id =>
				{
					Situacao situacao;
					return situacoes.TryGetValue(id, out situacao) ? (string.IsNullOrEmpty(situacao.Abreviatura) ? situacao.Descricao : situacao.Abreviatura) : id.ToString();
				})).Concat(new[] { "Justificativa" }).ToArray();
			}
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			ApuracoesRelatorio.VerificaPeriodo(Filtro);
			Dictionary<uint, FuncionarioApurado> apurados = ApuracoesRelatorio.Busca(empresa, Filtro.InicioPeriodo, Filtro.FinalPeriodo);
			Dictionary<ushort, Departamento> departamentos = DepartamentoDataService.Instance.Busca(empresa).ToDictionary(d => d.Id);
			BuscaInfoApuracaoBiz info = new BuscaInfoApuracaoBiz(empresa);
			info.SetPeriodoApuracao(Filtro.InicioPeriodo, Filtro.FinalPeriodo);
			IEnumerable<Funcionario> funcionarios = ApuracoesRelatorio.Funcionarios(empresa, apurados.Keys, Filtro.IdsFuncionarios, Filtro.TipoOrdenacaoFuncionario);
			if (Filtro.AgruparPorDepartamento)
				funcionarios = funcionarios.OrderBy(f => f.IdDepartamento);
			ushort departamentoAtual = ushort.MaxValue;
			foreach (Funcionario funcionario in funcionarios)
			{
				Departamento departamento;
				departamentos.TryGetValue(funcionario.IdDepartamento, out departamento);
				if (Filtro.AgruparPorDepartamento && funcionario.IdDepartamento != departamentoAtual)
				{
					departamentoAtual = funcionario.IdDepartamento;
					yield return Texto("Departamento: " + (departamento == null ? funcionario.IdDepartamento.ToString() : departamento.Classificacao + " - " + departamento.Descricao));
				}
				yield return Texto(funcionario.Codigo + " - " + funcionario.Nome);
				TimeSpan[] totais = new TimeSpan[colunas.Length];
				foreach (DiaApurado dia in apurados[funcionario.Id].DiasApurados)
				{
					Horario horario = info.GetHorarioApuracao(funcionario, dia.Data).Horario;
					// The day and the timetable short (a system one by its name), so that the punches have their width.
					List<string> linha = new List<string> { ApuracoesRelatorio.Dia(dia.Data) + " " + dia.Data.ToString("dd/MM"),
						horario == null ? string.Empty : horario.Sistema ? horario.Descricao ?? horario.TipoHorarioSistema.ToString() : horario.Codigo.ToString(),
						string.Join(" ", info.GetMarcacoesDoDia(funcionario, dia.Data).Select(m => ApuracoesRelatorio.Horas(m.Hora))) };
					for (int i = 0; i < colunas.Length; i++)
					{
						TimeSpan horas = new TimeSpan(dia.SituacoesApuradas.Where(s => s.IdSituacao == colunas[i]).Sum(s => s.Horas.Ticks));
						totais[i] += horas;
						linha.Add(horas == TimeSpan.Zero ? string.Empty : ApuracoesRelatorio.Horas(horas));
					}
					linha.Add(string.Join(", ", dia.SituacoesApuradas.Select(s => s.IdSituacao).Distinct()
						.Where(id => Filtro.IdsSituacoesComJustificativa != null && Filtro.IdsSituacoesComJustificativa.Contains(id)).Select(id => ApuracoesRelatorio.Situacao(situacoes, id))));
					yield return linha.ToArray();
				}
				yield return new[] { "Total", string.Empty, string.Empty }.Concat(totais.Select(ApuracoesRelatorio.Horas)).Concat(new[] { string.Empty }).ToArray();
			}
		}

		/// <summary>A line of text over the columns.</summary>
		private string[] Texto(string texto)
		{
			return new[] { texto }.Concat(Enumerable.Repeat(string.Empty, colunas.Length + 3)).ToArray();
		}
	}
}
