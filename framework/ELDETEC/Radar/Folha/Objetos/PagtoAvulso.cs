using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um pagamento a trabalhadores avulsos não portuários (FPAvulso): filial, centro de custo,
	/// documento, emissão e pagamento, e os totais (bases do INSS e do FGTS, desconto do INSS), ou,
	/// Individualizado, uma linha (ValorAvulso) por trabalhador, cujas somas são os totais.
	/// </summary>
	[Serializable]
	public class PagtoAvulso : WKObject
	{
		private List<ValorAvulso> valores = new List<ValorAvulso>();

		public PagtoAvulso()
		{
			Numero = string.Empty;
		}

		public PagtoAvulso(PagtoAvulso origem)
		{
			Id = origem.Id;
			Codigo = origem.Codigo;
			IdFilial = origem.IdFilial;
			IdCentroCusto = origem.IdCentroCusto;
			IdDocumento = origem.IdDocumento;
			Numero = origem.Numero;
			DataEmissao = origem.DataEmissao;
			DataPagamento = origem.DataPagamento;
			Individualizado = origem.Individualizado;
			Remuneracao = origem.Remuneracao;
			Remuneracao13 = origem.Remuneracao13;
			DescontoINSS = origem.DescontoINSS;
			BaseFGTS = origem.BaseFGTS;
			valores = origem.valores.CloneGenericList();
		}

		public uint Id { get; set; }

		public uint Codigo { get; set; }

		public ushort IdFilial { get; set; }

		public ushort IdCentroCusto { get; set; }

		public ushort IdDocumento { get; set; }

		public string Numero { get; set; }

		public DateTime DataEmissao { get; set; }

		public DateTime DataPagamento { get; set; }

		/// <summary>Os valores são lançados por trabalhador avulso.</summary>
		public bool Individualizado { get; set; }

		/// <summary>Remuneração mensal: a base do INSS.</summary>
		public decimal Remuneracao { get; set; }

		/// <summary>Remuneração do 13º salário: a base do INSS do 13º.</summary>
		public decimal Remuneracao13 { get; set; }

		public decimal DescontoINSS { get; set; }

		public decimal BaseFGTS { get; set; }

		public decimal GetBaseINSS()
		{
			return Remuneracao;
		}

		public decimal GetBaseINSS13()
		{
			return Remuneracao13;
		}

		public decimal GetBaseFGTS()
		{
			return BaseFGTS;
		}

		public IEnumerable<ValorAvulso> GetValores()
		{
			return valores;
		}

		/// <summary>
		/// As linhas por trabalhador; com alguma, os totais passam a ser as suas somas.
		/// </summary>
		public void SetValores(IEnumerable<ValorAvulso> linhas)
		{
			valores = linhas.ToList();
			if (valores.Count == 0)
				return;
			Remuneracao = valores.Sum(v => v.Remuneracao);
			Remuneracao13 = valores.Sum(v => v.Remuneracao13);
			DescontoINSS = valores.Sum(v => v.DescontoINSS);
			BaseFGTS = valores.Sum(v => v.BaseFGTS);
		}

		/// <summary>O pagamento tem linhas por trabalhador ou algum total.</summary>
		public bool TemValores()
		{
			return valores.Count > 0 || Remuneracao != 0 || Remuneracao13 != 0 || DescontoINSS != 0 || BaseFGTS != 0;
		}

		/// <summary>Um pagamento gravado é o mesmo que a sua cópia editada (mesmo Id).</summary>
		public override bool Equals(object obj)
		{
			PagtoAvulso outro = obj as PagtoAvulso;
			if (outro == null || Id == 0 || outro.Id == 0)
				return ReferenceEquals(this, obj);
			return Id == outro.Id;
		}

		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}

		protected override object CloneObject()
		{
			return new PagtoAvulso(this);
		}
	}
}
