using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A payment to an individual contributor: besides the withheld taxes, the earlier bases and
	/// values of the month, the limited INSS base, the taxable income, the other entities (a
	/// carrier's), the dependants' deduction, the alimonies by dependant and the IRRF minimum
	/// retention.
	/// </summary>
	[Serializable]
	public class PagtoTerceiroContribIndiv : PagtoTerceiroBase
	{
		public PagtoTerceiroContribIndiv()
		{
		}

		/// <summary>A copy of the payment (its values and alimonies copied).</summary>
		public PagtoTerceiroContribIndiv(PagtoTerceiroContribIndiv pagto)
		{
			PagtoTerceiroContribIndiv copia = (PagtoTerceiroContribIndiv)pagto.Clone();
			foreach (System.Reflection.PropertyInfo info in typeof(PagtoTerceiroContribIndiv).GetProperties())
				if (info.CanWrite && info.CanRead)
					info.SetValue(this, info.GetValue(copia, null), null);
		}

		public decimal INSSBaseAnterior { get; set; }

		public decimal INSSValorAnterior { get; set; }

		public decimal INSSBaseLimitado { get; set; }

		public ValorAlteravel IRRFBaseAnterior { get; set; } = new ValorAlteravel();

		public ValorAlteravel IRRFValorAnterior { get; set; } = new ValorAlteravel();

		public ValorAlteravel RendimentosTributaveis { get; set; } = new ValorAlteravel();

		public ValorAlteravel OutrasEntidadesBase { get; set; } = new ValorAlteravel();

		public ValorAlteravel OutrasEntidadesAliquota { get; set; } = new ValorAlteravel();

		public ValorAlteravel OutrasEntidadesValor { get; set; } = new ValorAlteravel();

		/// <summary>The dependants' deduction (the dependants times the table's deduction).</summary>
		public decimal Dependentes { get; set; }

		public List<PensaoAlimenticia> PensoesAlimenticias { get; set; } = new List<PensaoAlimenticia>();

		/// <summary>The alimonies' deduction: the sum of the dependants' values.</summary>
		public decimal PensaoAlimenticia
		{
			get { return PensoesAlimenticias.Sum(p => p.Valor); }
		}

		public decimal RecolhimentoMinimo { get; set; }

		/// <summary>The contributor's kind when the payment was made (a pensioner pays no INSS).</summary>
		public TipoContribuinteIndividual TipoContribuinte { get; set; }

		public override TipoPagtoTerceiro TipoPagtoTerceiro
		{
			get { return TipoPagtoTerceiro.ContribuinteIndividual; }
		}

		public override decimal ValorLiquido
		{
			get { return base.ValorLiquido - OutrasEntidadesValor.Vlr; }
		}

		/// <summary>
		/// The IRRF of the month's base (this payment's and the earlier ones') by its bracket, less
		/// the bracket's deduction and what the month's earlier payments withheld; below the
		/// minimum retention nothing is withheld.
		/// </summary>
		protected override decimal CalculaIRRF(decimal valorAtual)
		{
			decimal valor = Math.Max(0m, Math.Round(IRRFBase.Vlr * IRRFAliquota.Vlr / 100m - IRRFDeducao, 2) - IRRFValorAnterior.Vlr);
			return valor < RecolhimentoMinimo ? 0m : valor;
		}

		public override PagtoTerceiro Clone()
		{
			PagtoTerceiroContribIndiv copia = (PagtoTerceiroContribIndiv)base.Clone();
			copia.IRRFBaseAnterior = new ValorAlteravel(IRRFBaseAnterior);
			copia.IRRFValorAnterior = new ValorAlteravel(IRRFValorAnterior);
			copia.RendimentosTributaveis = new ValorAlteravel(RendimentosTributaveis);
			copia.OutrasEntidadesBase = new ValorAlteravel(OutrasEntidadesBase);
			copia.OutrasEntidadesAliquota = new ValorAlteravel(OutrasEntidadesAliquota);
			copia.OutrasEntidadesValor = new ValorAlteravel(OutrasEntidadesValor);
			copia.PensoesAlimenticias = PensoesAlimenticias.Select(p => new PensaoAlimenticia(p.NomeDependente, p.Valor)).ToList();
			return copia;
		}
	}
}
