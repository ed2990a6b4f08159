using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>A dependant of an employee: name, municipality of birth, the alimonies paid to it and what it counts for (IR, family allowance).</summary>
	[Serializable]
	public class Dependente
	{
		public Dependente()
		{
		}

		/// <summary>The copy that the employee's tab changes: its alimonies and school proofs copied too.</summary>
		public Dependente(Dependente dependente)
		{
			Id = dependente.Id;
			Nome = dependente.Nome;
			IdMunicipio = dependente.IdMunicipio;
			PensoesJudiciais = dependente.PensoesJudiciais.ConvertAll(p => new PensaoJudicial(p));
			Parentesco = dependente.Parentesco;
			DataNascimento = dependente.DataNascimento;
			DependenteIR = dependente.DependenteIR;
			DataFimLimiteIR = dependente.DataFimLimiteIR;
			DependenteSalarioFamilia = dependente.DependenteSalarioFamilia;
			DataUltimaVacinacao = dependente.DataUltimaVacinacao;
			Escolaridades.AddRange(dependente.Escolaridades);
		}

		/// <summary>The dependant's id among the employee's (the benefits and health plan entries name it).</summary>
		public uint Id { get; set; }

		public string Nome { get; set; } = string.Empty;

		public uint IdMunicipio { get; set; }

		public List<PensaoJudicial> PensoesJudiciais { get; set; } = new List<PensaoJudicial>();

		public PensaoJudicial[] GetPensoesJudiciais()
		{
			return PensoesJudiciais.ToArray();
		}

		public TipoParentesco Parentesco { get; set; }

		public DateTime DataNascimento { get; set; }

		/// <summary>The employee deducts the dependant from the IRRF base until DataFimLimiteIR.</summary>
		public bool DependenteIR { get; set; }

		public DateTime DataFimLimiteIR { get; set; }

		/// <summary>Whether the dependant is deducted from the IRRF base on the date: marked so, until DataFimLimiteIR (none: no end).</summary>
		public bool EhDependenteIR(DateTime data)
		{
			return DependenteIR && (DataFimLimiteIR == DateTime.MinValue || data.Date <= DataFimLimiteIR.Date);
		}

		/// <summary>The employee is paid the family allowance for the dependant (until the 14th birthday).</summary>
		public bool DependenteSalarioFamilia { get; set; }

		/// <summary>When the dependant's vaccination card was last handed in (empty: never).</summary>
		public DateTime DataUltimaVacinacao { get; set; }

		public DateTime DataDecimoQuartoAniversario
		{
			get { return DataNascimento.AddYears(14); }
		}

		/// <summary>Up to this age the vaccination card is asked for; from it on, the school attendance.</summary>
		public DateTime DataSeisAnosEOnzeMeses
		{
			get { return DataNascimento.AddYears(6).AddMonths(11); }
		}

		/// <summary>The proofs of school attendance handed in, one per date.</summary>
		public HistoricoEscolaridadeCollection Escolaridades { get; set; } = new HistoricoEscolaridadeCollection();

		public HistoricoEscolaridadeCollection GetEscolaridades()
		{
			return Escolaridades;
		}
	}
}
