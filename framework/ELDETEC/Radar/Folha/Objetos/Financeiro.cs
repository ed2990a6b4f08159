using System;
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Integracao.Financeiro;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An entry of the payroll to integrate with the finance system (FPFinanc, financeiros.xml):
	/// the title that a movement (payroll, GPS, DARF, GRRF) owes, with one InfoIntegracao per kind
	/// of posting that the company's configuration (LancamentoFNConfig) makes of it.
	/// </summary>
	[Serializable]
	public class Financeiro : ICloneable, IComparable
	{
		/// <summary>One posting of the entry in the finance system: its movement and kind, value and whether it is a forecast.</summary>
		[Serializable]
		public class InfoIntegracao : ICloneable
		{
			public InfoIntegracao()
			{
			}

			public InfoIntegracao(TipoMovimento tipoMovimento, TipoLancamento tipoLancamento)
			{
				TipoMovimento = tipoMovimento;
				TipoLancamento = tipoLancamento;
			}

			public TipoMovimento TipoMovimento { get; set; }

			public TipoLancamento TipoLancamento { get; set; }

			public decimal ValorTitulo { get; set; }

			public bool Previsao { get; set; }

			public object Clone()
			{
				return MemberwiseClone();
			}

			/// <summary>The same movement and kind (value and forecast aside).</summary>
			public override bool Equals(object obj)
			{
				InfoIntegracao outra = obj as InfoIntegracao;
				return outra != null && outra.TipoMovimento == TipoMovimento && outra.TipoLancamento == TipoLancamento;
			}

			public override int GetHashCode()
			{
				return ((int)TipoMovimento << 8) ^ (int)TipoLancamento;
			}
		}

		private List<InfoIntegracao> infos = new List<InfoIntegracao>();
		private TipoLancamento tipoLancamento;

		public uint Id { get; set; }

		/// <summary>The month and number of the entry ("MM/yyyy-nnnnnn").</summary>
		public ChaveComposta Codigo { get; set; } = ChaveComposta.MinValue;

		public ushort IdFilial { get; set; }

		/// <summary>The record the movement comes from: the calculation, GPS, DARF or termination.</summary>
		public uint IdReferencia { get; set; }

		public TipoMovimento TipoMovimento { get; set; }

		public Competencia Competencia { get; set; } = Competencia.MinValue;

		public DateTime DataEmissao { get; set; }

		public DateTime DataVencimento { get; set; }

		public decimal ValorTitulo { get; set; }

		public string NumeroTitulo { get; set; } = string.Empty;

		/// <summary>The accounting grid of the treasury postings (0: none).</summary>
		public ushort GradeContabil { get; set; }

		public bool Previsao { get; set; }

		public bool AgruparLancamentos { get; set; }

		public TipoSituacaoFinanceiro Situacao { get; set; }

		/// <summary>The kind of the first posting; without postings, the kind set.</summary>
		public TipoLancamento TipoLancamento
		{
			get { return infos.Count > 0 ? infos[0].TipoLancamento : tipoLancamento; }
			set { tipoLancamento = value; }
		}

		public List<InfoIntegracao> GetInfos()
		{
			return infos;
		}

		public void SetInfos(List<InfoIntegracao> novas)
		{
			infos = novas == null ? new List<InfoIntegracao>() : new List<InfoIntegracao>(novas);
		}

		/// <summary>Adds the posting; one of the entry's own movement without a value takes the entry's value.</summary>
		public void AdicionaInfos(InfoIntegracao info)
		{
			if (info.ValorTitulo == 0 && info.TipoMovimento == TipoMovimento)
				info.ValorTitulo = ValorTitulo;
			infos.Add(info);
		}

		public void RemoveInfo(InfoIntegracao info)
		{
			infos.Remove(info);
		}

		public bool TemInfos()
		{
			return infos.Count > 0;
		}

		public bool TemInfo(InfoIntegracao info)
		{
			return infos.Contains(info);
		}

		public bool TemInfo(TipoLancamento tipo)
		{
			return infos.Any(i => i.TipoLancamento == tipo);
		}

		/// <summary>Postings of more than one kind ("Diversos").</summary>
		public bool InfosDiversos()
		{
			return infos.Select(i => i.TipoLancamento).Distinct().Count() > 1;
		}

		/// <summary>Whether a posting (without postings, the entry) is a forecast as asked.</summary>
		public bool TemPrevisao(bool previsao)
		{
			return TemInfos() ? infos.Any(i => i.Previsao == previsao) : Previsao == previsao;
		}

		public bool TemTipoLancamento(TipoLancamento tipo)
		{
			return TemInfos() ? TemInfo(tipo) : TipoLancamento == tipo;
		}

		public bool EhTipoFolha()
		{
			switch (TipoMovimento)
			{
				case TipoMovimento.Liquido:
				case TipoMovimento.LiquidoCheque:
				case TipoMovimento.FolhaCheque:
				case TipoMovimento.RecibosPagto:
				case TipoMovimento.CartaoDiscrim:
					return true;
			}
			return false;
		}

		public bool EhTipoGPS()
		{
			return TipoMovimento == TipoMovimento.GPS || TipoMovimento == TipoMovimento.GRPS;
		}

		public bool EhTipoDARF()
		{
			return TipoMovimento == TipoMovimento.DARF;
		}

		public bool EhTipoGRRF()
		{
			return TipoMovimento == TipoMovimento.GRRF;
		}

		/// <summary>
		/// The movements made one per employee (receipts, statements), whose entries may be deleted
		/// instead of undone while nothing of them is in the finance system.
		/// </summary>
		public static bool EhTipoExclusao(TipoMovimento tipo)
		{
			return tipo == TipoMovimento.RecibosPagto || tipo == TipoMovimento.CartaoDiscrim;
		}

		public bool PermiteExclusao()
		{
			return EhTipoExclusao(TipoMovimento)
				&& (Situacao == TipoSituacaoFinanceiro.AIntegrar || Situacao == TipoSituacaoFinanceiro.IntegracaoLancadaFalsa);
		}

		/// <summary>The movements whose configuration applies to the movement: the cheque ones go together.</summary>
		public static TipoMovimento[] GetTiposMovimento(TipoMovimento tipo)
		{
			if (tipo == TipoMovimento.FolhaCheque || tipo == TipoMovimento.LiquidoCheque)
				return new[] { TipoMovimento.FolhaCheque, TipoMovimento.LiquidoCheque };
			return new[] { tipo };
		}

		/// <summary>A copy with copies of its postings.</summary>
		public object Clone()
		{
			Financeiro copia = (Financeiro)MemberwiseClone();
			copia.infos = infos.CloneGenericList();
			return copia;
		}

		/// <summary>By code.</summary>
		public int CompareTo(object obj)
		{
			Financeiro outro = obj as Financeiro;
			return outro == null ? 1 : Codigo.CompareTo(outro.Codigo);
		}

		public override string ToString()
		{
			return string.Format("{0} - {1}", Codigo, TipoMovimento.GetDescricao());
		}
	}
}
