using System;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// The terms of an agreement of reduction or suspension of the contract (BEM, MP 936/2020),
	/// an employee's (BEM) or a collective one (BEMColetivo).
	/// </summary>
	[Serializable]
	public abstract class BEMBase
	{
		protected BEMBase()
		{
		}

		/// <summary>A copy of the terms of another agreement.</summary>
		protected BEMBase(BEMBase outro)
		{
			Id = outro.Id;
			Excluido = outro.Excluido;
			CopiaTermos(outro, this);
		}

		/// <summary>Copies the terms (not the Id) from one agreement to another.</summary>
		protected static void CopiaTermos(BEMBase de, BEMBase para)
		{
			para.TipoAdesao = de.TipoAdesao;
			para.TipoReducao = de.TipoReducao;
			para.Reducao = de.Reducao;
			para.DataComunicacao = de.DataComunicacao;
			para.DataAcordo = de.DataAcordo;
			para.Dias = de.Dias;
			para.DiasAdicionais = de.DiasAdicionais;
			para.DataTermino = de.DataTermino;
			para.DataAntecipacao = de.DataAntecipacao;
			para.TipoFaturamento = de.TipoFaturamento;
			para.BaseCalculo = de.BaseCalculo;
			para.ValorAjuda = new ValorComTipoValor(de.ValorAjuda);
			para.Observacao = de.Observacao;
			para.Processado = de.Processado;
			para.Cancelado = de.Cancelado;
		}

		public uint Id { get; set; }

		public TipoAdesao TipoAdesao { get; set; }

		public TipoReducao TipoReducao { get; set; }

		/// <summary>The percentage of the reduction.</summary>
		public decimal Reducao { get; set; }

		public DateTime DataComunicacao { get; set; }

		public DateTime DataAcordo { get; set; }

		public ushort Dias { get; set; }

		public ushort DiasAdicionais { get; set; }

		/// <summary>The end: the agreement date plus the days and the additional days, less one.</summary>
		public DateTime DataTermino { get; set; }

		/// <summary>The day the agreement was ended early (MinValue: not ended early).</summary>
		public DateTime DataAntecipacao { get; set; }

		public TipoFaturamento TipoFaturamento { get; set; }

		/// <summary>The base a percentage aid is taken on.</summary>
		public TipoValorBase BaseCalculo { get; set; } = TipoValorBase.Indefinido;

		/// <summary>The compensatory aid the employer pays.</summary>
		public ValorComTipoValor ValorAjuda { get; set; } = new ValorComTipoValor();

		public string Observacao { get; set; } = string.Empty;

		/// <summary>Sent to the government (processed): then it can be cancelled, ended early or extended.</summary>
		public bool Processado { get; set; }

		public bool Cancelado { get; set; }

		/// <summary>Deleted after it was processed: kept, and shown apart.</summary>
		public bool Excluido { get; set; }

		/// <summary>The last day the agreement holds: the early end when there is one, else the end.</summary>
		public DateTime DataTerminoEfetivo
		{
			get { return DateTimeHelper.EhDataZerada(DataAntecipacao) ? DataTermino : DataAntecipacao; }
		}

		/// <summary>
		/// The value under the agreement: nothing in a suspension, less the reduction's percentage
		/// in a reduction (rounded to cents), the whole value otherwise.
		/// </summary>
		public decimal GetValorReduzido(decimal valor)
		{
			switch (TipoAdesao)
			{
				case TipoAdesao.Suspensao:
					return 0m;
				case TipoAdesao.Reducao:
					return Math.Round(valor * (100m - Reducao) / 100m, 2, MidpointRounding.AwayFromZero);
				default:
					return valor;
			}
		}

		/// <summary>
		/// The indemnity owed for a dismissal in the stability the agreement gives (Lei 14.020/2020,
		/// art. 10, §1), in percent of the salary: 100 for a suspension or a reduction of 70% or more,
		/// 75 from 50%, 50 from 25%, none below.
		/// </summary>
		public decimal GetPercentualIndenizacao()
		{
			if (TipoAdesao == TipoAdesao.Suspensao || TipoAdesao == TipoAdesao.ReducaoSuspensao || Reducao >= 70m)
				return 100m;
			if (Reducao >= 50m)
				return 75m;
			return Reducao >= 25m ? 50m : 0m;
		}

		/// <summary>
		/// True when the terms of the two agreements differ, so the employees' agreements must be
		/// written with the new ones (and one changed apart leaves its collective agreement).
		/// </summary>
		public static bool DeveTratarIndividual(BEMBase inicial, BEMBase editado)
		{
			return inicial.TipoAdesao != editado.TipoAdesao || inicial.TipoReducao != editado.TipoReducao || inicial.Reducao != editado.Reducao
				|| inicial.DataComunicacao != editado.DataComunicacao || inicial.DataAcordo != editado.DataAcordo || inicial.Dias != editado.Dias
				|| inicial.DiasAdicionais != editado.DiasAdicionais || inicial.DataTermino != editado.DataTermino
				|| inicial.DataAntecipacao != editado.DataAntecipacao || inicial.TipoFaturamento != editado.TipoFaturamento
				|| inicial.BaseCalculo != editado.BaseCalculo || inicial.ValorAjuda.Valor != editado.ValorAjuda.Valor
				|| inicial.ValorAjuda.TipoValor != editado.ValorAjuda.TipoValor || (inicial.Observacao ?? "") != (editado.Observacao ?? "")
				|| inicial.Processado != editado.Processado || inicial.Cancelado != editado.Cancelado;
		}
	}
}
