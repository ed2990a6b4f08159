/*
 * Holds a flat copy of the employee fields that lists show. It is built from a Funcionario,
 * directly or by implicit conversion, or from another copy. CodigoComparer sorts copies, and
 * EstaDemitido and Ativo answer dismissal questions by date. A DataDemissao of DateTime.MinValue
 * means the employee has no dismissal.
 */
using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Os dados de um empregado que as listas mostram.
	/// </summary>
	[Serializable]
	public class FuncionarioSimplificado : WK.WKObject
	{
		public FuncionarioSimplificado()
		{
		}

		/// <summary>
		/// Copies all sixteen properties of the list record, including CPF, IdSindicato and
		/// TipoPeriodoPagamento.
		/// </summary>
		public FuncionarioSimplificado(Funcionario funcionario)
		{
			Id = funcionario.Id;
			Codigo = funcionario.Codigo;
			Nome = funcionario.Nome;
			IdFilial = funcionario.IdFilial;
			DataAdmissao = funcionario.DataAdmissao;
			DataDemissao = funcionario.DataDemissao;
			NumeroFicha = funcionario.NumeroFicha;
			DataNascimento = funcionario.DataNascimento;
			PisPasep = funcionario.PisPasep;
			IdDepartamento = funcionario.IdDepartamento;
			IdCentroCusto = funcionario.IdCentroCusto;
			IdCargo = funcionario.IdCargo;
			IdEscala = funcionario.IdEscala;
			CPF = funcionario.CPF;
			IdSindicato = funcionario.IdSindicato;
			TipoPeriodoPagamento = funcionario.TipoPeriodoPagamento;
		}

		public string CPF { get; set; }

		public ushort IdSindicato { get; set; }

		public TipoPeriodoPagamento TipoPeriodoPagamento { get; set; }

		/// <summary>
		/// Copies thirteen properties; CPF, IdSindicato and TipoPeriodoPagamento keep their
		/// defaults here.
		/// </summary>
		public FuncionarioSimplificado(FuncionarioSimplificado src)
		{
			Id = src.Id;
			Codigo = src.Codigo;
			Nome = src.Nome;
			IdFilial = src.IdFilial;
			DataAdmissao = src.DataAdmissao;
			DataDemissao = src.DataDemissao;
			NumeroFicha = src.NumeroFicha;
			DataNascimento = src.DataNascimento;
			PisPasep = src.PisPasep;
			IdDepartamento = src.IdDepartamento;
			IdCentroCusto = src.IdCentroCusto;
			IdCargo = src.IdCargo;
			IdEscala = src.IdEscala;
		}

		/// <summary>Orders employees by their code.</summary>
		public class CodigoComparer : System.Collections.Generic.IComparer<FuncionarioSimplificado>
		{
			public static CodigoComparer CreateInstance()
			{
				return new CodigoComparer();
			}

			public int Compare(FuncionarioSimplificado x, FuncionarioSimplificado y)
			{
				// Sorts ascending by the numeric code, so code 9 comes before code 10.
				return x.Codigo.CompareTo(y.Codigo);
			}
		}

		public uint Id { get; set; }

		public uint Codigo { get; set; }

		public string Nome { get; set; }

		public ushort IdFilial { get; set; }

		public DateTime DataAdmissao { get; set; }

		public DateTime DataDemissao { get; set; }

		public uint NumeroFicha { get; set; }

		public DateTime DataNascimento { get; set; }

		public string PisPasep { get; set; }

		public ushort IdDepartamento { get; set; }

		public ushort IdCentroCusto { get; set; }

		public ushort IdCargo { get; set; }

		public ushort IdEscala { get; set; }

		/// <summary>Demitido na data ou antes dela.</summary>
		public bool EstaDemitido(DateTime data)
		{
			// Compares only the date parts, so a dismissal on 10 March at any hour counts as
			// dismissed for a data of 10 March at 18:00.
			return DataDemissao != DateTime.MinValue && DataDemissao.Date <= data.Date;
		}

		public static implicit operator FuncionarioSimplificado(Funcionario funcionario)
		{
			// A null Funcionario converts to null rather than to an empty copy.
			return funcionario == null ? null : new FuncionarioSimplificado(funcionario);
		}

		/// <summary>Sem demissão, ou demitido depois da data.</summary>
		public bool Ativo(DateTime data)
		{
			// Compares full date and time, so on the dismissal day itself both Ativo and
			// EstaDemitido return true.
			return DataDemissao == DateTime.MinValue || DataDemissao >= data;
		}
	}
}
