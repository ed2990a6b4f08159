using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A transfer of employees without cost (FPTransf): on a date, from an origin (branch or
	/// centro de custo) to a destination (branch, centro de custo, third party or, for Empresa, a
	/// company of the data folder named by EmpresaDestino), with its employees and, for another
	/// company, the codes of the origin mapped to the destination's (ItensDePara).
	/// </summary>
	[Serializable]
	public class TransferenciaSemOnus : WKObject, ISupportGridTransferencia, IComparable
	{
		private FuncionarioTransferidoCollection funcionariosTransferidos = new FuncionarioTransferidoCollection();
		private List<ItemDePara> itensDePara = new List<ItemDePara>();

		public int Id { get; set; }
		public DateTime DataTransferencia { get; set; }
		public TipoTransferencia TipoTransferencia { get; set; }
		public TipoGeracaoTransferencia TipoGeracaoTransferencia { get; set; }
		public ushort IdOrigem { get; set; }
		public ushort IdDestino { get; set; }
		public string EmpresaDestino { get; set; } = string.Empty;

		public FuncionarioTransferidoCollection FuncionariosTransferidos
		{
			get { return funcionariosTransferidos; }
			set { funcionariosTransferidos = value ?? new FuncionarioTransferidoCollection(); }
		}

		public List<ItemDePara> ItensDePara
		{
			get { return itensDePara; }
			set { itensDePara = value ?? new List<ItemDePara>(); }
		}

		/// <summary>Keeps the mapping chosen for one kind of record, replacing the one kept before; null keeps none.</summary>
		public void AdicionaItensDePara(TipoItemDePara tipo, ItemDePara[] itens)
		{
			itensDePara.RemoveAll(i => i.TipoObjDePara == tipo);
			if (itens != null)
				itensDePara.AddRange(itens);
		}

		[XmlIgnore] public ushort CodigoOrigem { get; set; }
		[XmlIgnore] public string NomeOrigem { get; set; }
		[XmlIgnore] public ushort CodigoDestino { get; set; }
		[XmlIgnore] public uint CodigoDestinoTerceiro { get; set; }
		[XmlIgnore] public string NomeDestino { get; set; }

		/// <summary>The code shown and filtered: the year of the transfer and its number ("2026-000001").</summary>
		public string Codigo
		{
			get { return string.Format("{0:0000}-{1:000000}", DataTransferencia.Year, Id); }
		}

		/// <summary>By date, then by number.</summary>
		public int CompareTo(object obj)
		{
			TransferenciaSemOnus outra = obj as TransferenciaSemOnus;
			if (outra == null)
				return 1;
			int c = DataTransferencia.CompareTo(outra.DataTransferencia);
			return c != 0 ? c : Id.CompareTo(outra.Id);
		}

		protected override object CloneObject()
		{
			TransferenciaSemOnus copia = (TransferenciaSemOnus)base.CloneObject();
			copia.funcionariosTransferidos = new FuncionarioTransferidoCollection(funcionariosTransferidos);
			copia.itensDePara = new List<ItemDePara>(itensDePara);
			return copia;
		}
	}
}
