using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using WK.Objetos;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Centro de custo da empresa, posicionado na árvore pela classificação. Um título
	/// (Sintetico) agrupa outros; um analítico tem característica, inscrição e endereço próprios
	/// (o Faturado usa os da filial IdFilial).
	/// </summary>
	[Serializable]
	public class CentroCusto : WKObject, IHistoricoAtivacao
	{
		private Endereco endereco = new Endereco();
		private Telefone telefone = new Telefone();
		private List<HistoricoAtivacao> historicosAtivacao = new List<HistoricoAtivacao>();

		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Classificacao { get; set; } = string.Empty;

		public string Nome { get; set; } = string.Empty;

		public TipoConta TipoCentroCusto { get; set; } = TipoConta.Sintetico;

		public TipoTerceiro Caracteristica { get; set; }

		public TipoInscricao TipoInscricao { get; set; }

		public string NumeroInscricao { get; set; } = string.Empty;

		public ushort IdFilial { get; set; }

		public Endereco Endereco
		{
			get { return endereco; }
		}

		public Telefone Telefone
		{
			get { return telefone; }
		}

		public ushort IdTabelaFeriados { get; set; }

		/// <summary>Código de recolhimento do FGTS (GFIP).</summary>
		public ushort CodigoRecolhimento { get; set; }

		/// <summary>Código de pagamento da GPS.</summary>
		public ushort CodigoPagamento { get; set; }

		public TipoModalidade TipoModalidade { get; set; }

		public DateTime DataAberturaCEI { get; set; }

		public TipoEmpreitada Empreitada { get; set; }

		public HistoricoAtivacao[] GetHistoricosAtivacao()
		{
			return historicosAtivacao.OrderBy(h => h.Data).ToArray();
		}

		public HistoricoAtivacao GetHistoricoAtivacao(DateTime data)
		{
			return historicosAtivacao.Where(h => h.Data <= data).OrderBy(h => h.Data).LastOrDefault();
		}

		/// <summary>
		/// Ativação depois da inativação é uma reativação; as duas na mesma data não valem.
		/// </summary>
		public void SetEstado(DateTime dataAtivacao, DateTime dataInativacao)
		{
			if (dataAtivacao != DateTime.MinValue && dataAtivacao.Date == dataInativacao.Date)
				throw new WKConsistenciaException("As datas de ativação e de inativação não podem ser iguais.");
			historicosAtivacao.Clear();
			if (dataAtivacao != DateTime.MinValue)
				historicosAtivacao.Add(new HistoricoAtivacao { Data = dataAtivacao.Date, Ativo = true });
			if (dataInativacao != DateTime.MinValue)
				historicosAtivacao.Add(new HistoricoAtivacao { Data = dataInativacao.Date, Ativo = false });
		}

		internal List<HistoricoAtivacao> HistoricosAtivacao
		{
			get { return historicosAtivacao; }
		}

		public override object Clone()
		{
			CentroCusto copia = (CentroCusto)base.Clone();
			copia.endereco = (Endereco)endereco.Clone();
			copia.telefone = (Telefone)telefone.Clone();
			copia.historicosAtivacao = historicosAtivacao.Select(h => (HistoricoAtivacao)h.Clone()).ToList();
			return copia;
		}

		/// <summary>
		/// O mesmo centro gravado (mesmo Id), lido em qualquer momento; um novo (Id 0) só é igual a si.
		/// </summary>
		public override bool Equals(object obj)
		{
			CentroCusto outro = obj as CentroCusto;
			return outro != null && (ReferenceEquals(this, outro) || (Id != 0 && Id == outro.Id));
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}

		public override string ToString()
		{
			return string.Format("{0} {1}", Classificacao, Nome);
		}
	}
}
