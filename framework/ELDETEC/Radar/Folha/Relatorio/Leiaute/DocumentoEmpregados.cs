using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The report of employees (EMP): one line per employee of the company that the filter keeps (codes,
	/// a date of admission / dismissal / birth in the period or a birthday in the months, sex, marital
	/// state, kind of salary and contract, shift, extra pays), with the total of employees.
	/// </summary>
	public class DocumentoEmpregados : IGeradorWKRel
	{
		/// <summary>The filter of the report of employees; a null or NaoInformado value filters nothing.</summary>
		public class FiltroEmpregados
		{
			/// <summary>The date the period filters.</summary>
			public enum TipoDataEmpregado
			{
				Nenhum = 0,
				Admissao = 1,
				Demissao = 2,
				Nascimento = 3,
				Aniversario = 4
			}

			public uint CodigoInicial { get; set; }

			/// <summary>The last code (0: no limit).</summary>
			public uint CodigoFinal { get; set; }

			public TipoDataEmpregado TipoData { get; set; }

			public DateTime DataInicial { get; set; }

			public DateTime DataFinal { get; set; }

			/// <summary>The months of the birthdays (TipoData Aniversario; none: every month).</summary>
			public Mes[] MesesAniversario { get; set; } = new Mes[0];

			public TipoSexo? Sexo { get; set; }

			public TipoEstadoCivil EstadoCivil { get; set; }

			public TipoGrauInstrucao GrauInstrucao { get; set; }

			public TipoNacionalidade Nacionalidade { get; set; }

			public TipoSalario? TipoSalario { get; set; }

			public TipoContrato? TipoContrato { get; set; }

			public TipoTurno? Turno { get; set; }

			public bool SemAdicional { get; set; }

			public bool Periculosidade { get; set; }

			public bool Insalubridade { get; set; }
		}

		public FiltroEmpregados Filtro { get; set; } = new FiltroEmpregados();

		/// <summary>The employees of the company that the filter keeps, by code.</summary>
		public Funcionario[] BuscaFuncionarios(AbreEmpresaResult empresa)
		{
			FiltroEmpregados filtro = Filtro ?? new FiltroEmpregados();
			Dictionary<ushort, Adicional> adicionais = new AdicionalBiz(empresa).Busca().GroupBy(a => a.Id).ToDictionary(g => g.Key, g => g.First());
			EscalaBiz escalaBiz = new EscalaBiz(empresa);
			return new FuncionarioBiz(empresa).Busca().Where(f =>
			{
				if (f.Codigo < filtro.CodigoInicial || (filtro.CodigoFinal != 0 && f.Codigo > filtro.CodigoFinal))
					return false;
				if (!AtendeData(filtro, f))
					return false;
				if ((filtro.Sexo.HasValue && f.Sexo != filtro.Sexo.Value) || (filtro.TipoSalario.HasValue && f.TipoSalario != filtro.TipoSalario.Value))
					return false;
				if (filtro.EstadoCivil != TipoEstadoCivil.NaoInformado && f.EstadoCivil != filtro.EstadoCivil)
					return false;
				// The register keeps no schooling nor nationality: a choice of either keeps no employee.
				if (filtro.GrauInstrucao != TipoGrauInstrucao.NaoInformado || filtro.Nacionalidade != TipoNacionalidade.NaoInformado)
					return false;
				if (filtro.TipoContrato.HasValue)
				{
					FuncionarioFolhaInformacaoAdicional folha = f.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
					if (folha == null || folha.TipoContrato != filtro.TipoContrato.Value)
						return false;
				}
				if (filtro.Turno.HasValue)
				{
					Escala escala = escalaBiz.Le(f.IdEscala);
					if (escala == null || escala.TipoTurno != filtro.Turno.Value)
						return false;
				}
				string[] descricoes = f.GetAdicionais().Where(a => a.Termino == DateTime.MinValue || a.Termino >= DateTimeHelper.Today)
					.Select(a => adicionais.ContainsKey(a.IdAdicional) ? adicionais[a.IdAdicional].Descricao.ToLowerInvariant() : string.Empty).ToArray();
				if (filtro.SemAdicional && descricoes.Length > 0)
					return false;
				if (filtro.Periculosidade && !descricoes.Any(d => d.Contains("periculosidade")))
					return false;
				if (filtro.Insalubridade && !descricoes.Any(d => d.Contains("insalubridade")))
					return false;
				return true;
			}).OrderBy(f => f.Codigo).ToArray();
		}

		private static bool AtendeData(FiltroEmpregados filtro, Funcionario f)
		{
			DateTime inicio = filtro.DataInicial == DateTime.MinValue ? DateTime.MinValue : filtro.DataInicial.Date;
			DateTime fim = filtro.DataFinal == DateTime.MinValue ? DateTime.MaxValue : filtro.DataFinal.Date;
			switch (filtro.TipoData)
			{
				case FiltroEmpregados.TipoDataEmpregado.Admissao:
					return f.DataAdmissao.Date >= inicio && f.DataAdmissao.Date <= fim;
				case FiltroEmpregados.TipoDataEmpregado.Demissao:
					return f.DataDemissao != DateTime.MinValue && f.DataDemissao.Date >= inicio && f.DataDemissao.Date <= fim;
				case FiltroEmpregados.TipoDataEmpregado.Nascimento:
					return f.DataNascimento != DateTime.MinValue && f.DataNascimento.Date >= inicio && f.DataNascimento.Date <= fim;
				case FiltroEmpregados.TipoDataEmpregado.Aniversario:
					// Mes is a set of flags: month m is the bit 1 << (m - 1).
					return f.DataNascimento != DateTime.MinValue && (filtro.MesesAniversario == null || filtro.MesesAniversario.Length == 0
						|| filtro.MesesAniversario.Any(m => ((int)m & (1 << (f.DataNascimento.Month - 1))) != 0));
				default:
					return true;
			}
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			CultureInfo ptBR = CultureInfo.GetCultureInfo("pt-BR");
			Funcionario[] funcionarios = BuscaFuncionarios(empresa);
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("Código\tNome\tAdmissão\tDemissão\tNascimento\tSexo\tEstado civil\tSalário");
			foreach (Funcionario f in funcionarios)
				texto.AppendLine(string.Join("\t", f.Codigo.ToString(CultureInfo.InvariantCulture), f.Nome,
					StringHelper.FormatDateTimeToString(f.DataAdmissao, true, true), StringHelper.FormatDateTimeToString(f.DataDemissao, true, true),
					StringHelper.FormatDateTimeToString(f.DataNascimento, true, true), EnumHelper.GetDescricao(f.Sexo), EnumHelper.GetDescricao(f.EstadoCivil),
					f.Salario.ToString("N2", ptBR)));
			texto.AppendLine("Total de empregados\t" + funcionarios.Length.ToString(CultureInfo.InvariantCulture) + "\t\t\t\t\t\t");
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "Empregados" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
