using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma nota fiscal recebida com retenção de INSS (FPRec): a filial, de quem é (um centro de
	/// custo ou um terceiro), o documento, o número, a série, a emissão (DataRecebimento), o valor
	/// bruto, a base e as alíquotas e valores do INSS, do RAT e de outras entidades. O Codigo é o
	/// mês/ano da emissão com o número do recebimento nele. Ordena pela emissão e pelo código.
	/// </summary>
	[Serializable]
	public class Recebimento : IComparable<Recebimento>, IComparable
	{
		public Recebimento()
		{
			Codigo = ChaveComposta.MinValue;
			SerieNotaFiscal = string.Empty;
			INSSBase = new ValorAlteravel();
			INSSAliquota = new ValorAlteravel();
			INSSValor = new ValorAlteravel();
			RATAliquota = new ValorAlteravel();
			OutrasEntidadesAliquota = new ValorAlteravel();
		}

		public Recebimento(Recebimento origem)
		{
			Id = origem.Id;
			Codigo = origem.Codigo;
			IdFilial = origem.IdFilial;
			TipoRecebimento = origem.TipoRecebimento;
			IdCentroCusto = origem.IdCentroCusto;
			IdTerceiro = origem.IdTerceiro;
			IdDocumento = origem.IdDocumento;
			NumeroNotaFiscal = origem.NumeroNotaFiscal;
			SerieNotaFiscal = origem.SerieNotaFiscal;
			DataRecebimento = origem.DataRecebimento;
			ValorNotaFiscal = origem.ValorNotaFiscal;
			INSSBase = new ValorAlteravel(origem.INSSBase);
			INSSAliquota = new ValorAlteravel(origem.INSSAliquota);
			INSSValor = new ValorAlteravel(origem.INSSValor);
			RATAliquota = new ValorAlteravel(origem.RATAliquota);
			RATValor = origem.RATValor;
			OutrasEntidadesAliquota = new ValorAlteravel(origem.OutrasEntidadesAliquota);
			OutrasEntidadesValor = origem.OutrasEntidadesValor;
		}

		public uint Id { get; set; }

		public ChaveComposta Codigo { get; set; }

		public ushort IdFilial { get; set; }

		public TipoRecebimento TipoRecebimento { get; set; }

		public ushort IdCentroCusto { get; set; }

		public uint IdTerceiro { get; set; }

		public ushort IdDocumento { get; set; }

		public uint NumeroNotaFiscal { get; set; }

		public string SerieNotaFiscal { get; set; }

		/// <summary>A data de emissão da nota fiscal.</summary>
		public DateTime DataRecebimento { get; set; }

		/// <summary>O valor bruto da nota fiscal.</summary>
		public decimal ValorNotaFiscal { get; set; }

		public ValorAlteravel INSSBase { get; set; }

		public ValorAlteravel INSSAliquota { get; set; }

		public ValorAlteravel INSSValor { get; set; }

		public ValorAlteravel RATAliquota { get; set; }

		public decimal RATValor { get; set; }

		public ValorAlteravel OutrasEntidadesAliquota { get; set; }

		public decimal OutrasEntidadesValor { get; set; }

		public int CompareTo(Recebimento outro)
		{
			if (outro == null)
				return 1;
			int c = DataRecebimento.CompareTo(outro.DataRecebimento);
			return c != 0 ? c : Codigo.CompareTo(outro.Codigo);
		}

		int IComparable.CompareTo(object obj)
		{
			return CompareTo(obj as Recebimento);
		}
	}
}
