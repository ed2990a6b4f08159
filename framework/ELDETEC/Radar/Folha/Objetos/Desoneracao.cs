using System;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// One month of a branch's payroll tax relief (CPRB): the gross revenue less its exclusions is
	/// the base, split between the activities that pay the contribution on it and the others; the
	/// tax is the contribution's share of the base at the rate.
	/// </summary>
	public class Desoneracao : ICloneable
	{
		public uint Id { get; set; }

		public MesAno MesAno { get; set; }

		public ushort IdCentroCusto { get; set; }

		public decimal ReceitaBruta { get; set; }

		public decimal ExclusoesReceita { get; set; }

		/// <summary>Receita bruta total: the revenue less the exclusions, never below zero.</summary>
		public decimal BaseCalculo
		{
			get { return Math.Max(ReceitaBruta - ExclusoesReceita, 0); }
		}

		private ValorComTipoValor receitaBrutaContribuicao = new ValorComTipoValor();
		private ValorComTipoValor receitaBrutaDemaisAtividades = new ValorComTipoValor();

		/// <summary>The share of the base from the activities that pay the contribution (amount or %).</summary>
		public ValorComTipoValor ReceitaBrutaContribuicao
		{
			get { return receitaBrutaContribuicao; }
			set { receitaBrutaContribuicao = value ?? new ValorComTipoValor(); }
		}

		/// <summary>The share of the base from the other activities (amount or %).</summary>
		public ValorComTipoValor ReceitaBrutaDemaisAtividades
		{
			get { return receitaBrutaDemaisAtividades; }
			set { receitaBrutaDemaisAtividades = value ?? new ValorComTipoValor(); }
		}

		public decimal AliquotaImposto { get; set; }

		/// <summary>The contribution's share of the base at the rate, rounded to cents.</summary>
		public decimal ValorImposto
		{
			get { return Math.Round(ReceitaBrutaContribuicao.ValorSobre(BaseCalculo) * AliquotaImposto / 100, 2); }
		}

		public TipoDesoneracaoDARF TipoDesoneracaoDARF { get; set; }

		/// <summary>Changed on the screen since it was read (saved again with its branch).</summary>
		public bool Editada { get; set; }

		public object Clone()
		{
			Desoneracao copia = (Desoneracao)MemberwiseClone();
			copia.ReceitaBrutaContribuicao = new ValorComTipoValor(ReceitaBrutaContribuicao);
			copia.ReceitaBrutaDemaisAtividades = new ValorComTipoValor(ReceitaBrutaDemaisAtividades);
			return copia;
		}
	}
}
