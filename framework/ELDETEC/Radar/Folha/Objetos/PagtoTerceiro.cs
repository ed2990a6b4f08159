using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A payment to a third party (pagamentosTerceiros.xml): the branch, department, cost centre,
	/// third party and document, the RPA number, the dates, the gross value, the service type and
	/// the INSS withheld. Each kind of third party has its subclass with its other taxes.
	/// </summary>
	[Serializable]
	public class PagtoTerceiro : IComparable
	{
		public uint Id { get; set; }

		/// <summary>The code shown: the month of issue and the id (MMyy-nnnnnn).</summary>
		public string Codigo
		{
			get { return Id == 0 || DataEmissao == DateTime.MinValue ? string.Empty : DataEmissao.ToString("MMyy") + "-" + Id.ToString("000000"); }
		}

		public ushort IdFilial { get; set; }

		public ushort IdDepartamento { get; set; }

		public ushort IdCentroCusto { get; set; }

		public ushort IdTerceiro { get; set; }

		public ushort IdDocumento { get; set; }

		public string NumeroRPA { get; set; } = string.Empty;

		public DateTime DataEmissao { get; set; }

		public DateTime DataPagamento { get; set; }

		public decimal ValorBruto { get; set; }

		/// <summary>The service's item of the eSocial table of services (0: none).</summary>
		public ushort IdTipoServico { get; set; }

		/// <summary>The invoice's parts (a cooperative's): materials and equipment, services, deductions.</summary>
		public decimal ValorMateriaisEquipamentos { get; set; }

		public decimal ValorServicos { get; set; }

		public decimal ValorDeducoes { get; set; }

		public ValorAlteravel INSSBase { get; set; } = new ValorAlteravel();

		public ValorAlteravel INSSAliquota { get; set; } = new ValorAlteravel();

		public ValorAlteravel INSSValor { get; set; } = new ValorAlteravel();

		public virtual TipoPagtoTerceiro TipoPagtoTerceiro
		{
			get { return TipoPagtoTerceiro.ContribuinteIndividual; }
		}

		/// <summary>The net value: the gross less what the payment withholds.</summary>
		public virtual decimal ValorLiquido
		{
			get { return ValorBruto - INSSValor.Vlr; }
		}

		/// <summary>A copy with the same values (the id too).</summary>
		public virtual PagtoTerceiro Clone()
		{
			PagtoTerceiro copia = (PagtoTerceiro)MemberwiseClone();
			copia.INSSBase = new ValorAlteravel(INSSBase);
			copia.INSSAliquota = new ValorAlteravel(INSSAliquota);
			copia.INSSValor = new ValorAlteravel(INSSValor);
			return copia;
		}

		/// <summary>A new payment (no id) with the values of the one given, to be saved as another.</summary>
		public static PagtoTerceiro CopiaPagamento(PagtoTerceiro pagto)
		{
			PagtoTerceiro copia = pagto.Clone();
			copia.Id = 0;
			return copia;
		}

		/// <summary>
		/// Whether the other payment (another one, by id) is the same: the same third party,
		/// document, RPA number, branch, dates and gross value.
		/// </summary>
		public bool ConsisteIgual(PagtoTerceiro outro)
		{
			return outro != null && outro.Id != Id && outro.IdTerceiro == IdTerceiro && outro.IdDocumento == IdDocumento
				&& (outro.NumeroRPA ?? "") == (NumeroRPA ?? "") && outro.IdFilial == IdFilial
				&& outro.DataEmissao.Date == DataEmissao.Date && outro.DataPagamento.Date == DataPagamento.Date
				&& outro.ValorBruto == ValorBruto;
		}

		/// <summary>By issue date, then by id.</summary>
		public int CompareTo(object obj)
		{
			PagtoTerceiro outro = obj as PagtoTerceiro;
			if (outro == null)
				return 1;
			int cmp = DataEmissao.CompareTo(outro.DataEmissao);
			return cmp != 0 ? cmp : Id.CompareTo(outro.Id);
		}
	}
}
