using System;
using System.Xml.Serialization;
using ELDETEC.Radar.Objetos;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// An employee of a transfer: the employee of the origin, the one created or changed at the
	/// destination, the new allocation, and FuncionarioRollback, the employee as it was before, which
	/// undoing the transfer puts back.
	/// </summary>
	[Serializable]
	public class FuncionarioTransferido : WKObject, ISupportGridFuncionarioTransferido
	{
		public uint IdFuncionarioOrigem { get; set; }
		public uint IdFuncionarioDestino { get; set; }
		public uint NovaFicha { get; set; }
		public ushort IdCargoDestino { get; set; }
		public ushort IdDeptoDestino { get; set; }
		public ushort IdCentroCusto { get; set; }
		public ushort IdEscala { get; set; }
		public ushort IdSindicato { get; set; }
		public Funcionario FuncionarioRollback { get; set; }

		/// <summary>The same employee of the origin (a copy the screen edits is the same item).</summary>
		public override bool Equals(object obj)
		{
			FuncionarioTransferido outro = obj as FuncionarioTransferido;
			return outro != null && outro.IdFuncionarioOrigem == IdFuncionarioOrigem;
		}

		public override int GetHashCode()
		{
			return IdFuncionarioOrigem.GetHashCode();
		}

		[XmlIgnore] public string NomeFuncionario { get; set; }
		[XmlIgnore] public string DescricaoDeptoDestino { get; set; }
		[XmlIgnore] public string DescricaoCargoDestino { get; set; }
		[XmlIgnore] public string DescricaoSindicato { get; set; }
		[XmlIgnore] public string DescricaoEscala { get; set; }
		[XmlIgnore] public string DescCentroCusto { get; set; }
	}
}
