using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// The links of an employee or of an outside third party (TipoVinculo, IdVinculo) with other
	/// paying sources: the withholdings (Recolhimento) of INSS and IRRF that other sources made, and
	/// an employee's lines in other companies of the data folder (RecolhimentoMultiplosVinculosEmpresaRadar).
	/// </summary>
	[Serializable]
	public class MultiplosVinculos : WKObject
	{
		/// <summary>
		/// A withholding of another paying source (IdOutraEmpresa, a third party) in a range of
		/// competências (an empty end: open): the pay it took, the rate and the value withheld.
		/// </summary>
		[Serializable]
		public class Recolhimento : WKObject
		{
			public Recolhimento()
			{
			}

			/// <summary>A copy (of nothing: a new one).</summary>
			public Recolhimento(Recolhimento outro)
			{
				if (outro == null)
					return;
				TipoRecolhimento = outro.TipoRecolhimento;
				CompetenciaInicial = outro.CompetenciaInicial;
				CompetenciaFinal = outro.CompetenciaFinal;
				NumeroRPA = outro.NumeroRPA;
				IdOutraEmpresa = outro.IdOutraEmpresa;
				ValorRemuneracao = outro.ValorRemuneracao;
				ValorAliquota = outro.ValorAliquota;
				Valor = outro.Valor;
				EhFontePagadoraPrincipal = outro.EhFontePagadoraPrincipal;
			}

			public TipoRecolhimento TipoRecolhimento { get; set; }

			public Competencia CompetenciaInicial { get; set; } = Competencia.MinValue;

			/// <summary>MinValue: no end.</summary>
			public Competencia CompetenciaFinal { get; set; } = Competencia.MinValue;

			/// <summary>The number of the receipt (RPA) of a third party's payment.</summary>
			public uint NumeroRPA { get; set; }

			/// <summary>The third party that paid and withheld.</summary>
			public uint IdOutraEmpresa { get; set; }

			public decimal ValorRemuneracao { get; set; }

			public decimal ValorAliquota { get; set; }

			public decimal Valor { get; set; }

			public bool EhFontePagadoraPrincipal { get; set; }

			/// <summary>The range holds the competência (an open end holds every later one).</summary>
			public bool Abrange(Competencia competencia)
			{
				return competencia >= CompetenciaInicial && (CompetenciaFinal == Competencia.MinValue || competencia <= CompetenciaFinal);
			}
		}

		private List<Recolhimento> recolhimentos = new List<Recolhimento>();
		private List<RecolhimentoMultiplosVinculosEmpresaRadar> recolhimentosEmpresas = new List<RecolhimentoMultiplosVinculosEmpresaRadar>();

		public MultiplosVinculos()
		{
		}

		public MultiplosVinculos(MultiplosVinculos outro)
		{
			Id = outro.Id;
			IdVinculo = outro.IdVinculo;
			TipoVinculo = outro.TipoVinculo;
			recolhimentos = outro.recolhimentos.Select(r => new Recolhimento(r)).ToList();
			recolhimentosEmpresas = outro.recolhimentosEmpresas.Select(r => new RecolhimentoMultiplosVinculosEmpresaRadar(r)).ToList();
		}

		public uint Id { get; set; }

		/// <summary>The employee or third party (by TipoVinculo).</summary>
		public uint IdVinculo { get; set; }

		public TipoVinculo TipoVinculo { get; set; }

		/// <summary>The withholdings of other paying sources (the lines in other companies apart).</summary>
		public List<Recolhimento> Recolhimentos
		{
			get { return recolhimentos; }
		}

		/// <summary>The lines in companies of the data folder.</summary>
		public List<RecolhimentoMultiplosVinculosEmpresaRadar> RecolhimentosEmpresas
		{
			get { return recolhimentosEmpresas; }
		}

		/// <summary>All the lines.</summary>
		public Recolhimento[] GetRecolhimentos()
		{
			return recolhimentos.Concat(recolhimentosEmpresas).ToArray();
		}

		/// <summary>The withholdings of the kind (the lines in other companies apart).</summary>
		public Recolhimento[] GetRecolhimentos(TipoRecolhimento tipoRecolhimento)
		{
			return recolhimentos.Where(r => r.TipoRecolhimento == tipoRecolhimento).ToArray();
		}

		/// <summary>The withholdings of the kind that cover the competência.</summary>
		public Recolhimento[] GetRecolhimentos(TipoRecolhimento tipoRecolhimento, Competencia competencia)
		{
			return recolhimentos.Where(r => r.TipoRecolhimento == tipoRecolhimento && r.Abrange(competencia)).ToArray();
		}

		public T[] GetRecolhimentos<T>() where T : Recolhimento
		{
			return GetRecolhimentos().OfType<T>().ToArray();
		}

		public T[] GetRecolhimentos<T>(TipoRecolhimento tipoRecolhimento) where T : Recolhimento
		{
			return GetRecolhimentos<T>().Where(r => r.TipoRecolhimento == tipoRecolhimento).ToArray();
		}

		public void LimpaRecolhimentos()
		{
			recolhimentos.Clear();
			recolhimentosEmpresas.Clear();
		}

		/// <summary>Adds the lines, each to its list (a line in another company apart).</summary>
		public void AdicionaRecolhimento(params Recolhimento[] novos)
		{
			foreach (Recolhimento recolhimento in novos)
			{
				RecolhimentoMultiplosVinculosEmpresaRadar empresa = recolhimento as RecolhimentoMultiplosVinculosEmpresaRadar;
				if (empresa != null)
					recolhimentosEmpresas.Add(empresa);
				else
					recolhimentos.Add(recolhimento);
			}
		}

		protected override object CloneObject()
		{
			return new MultiplosVinculos(this);
		}
	}
}
