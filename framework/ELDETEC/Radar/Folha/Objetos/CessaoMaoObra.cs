using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma cessão de mão de obra (AltaVia): os empregados de uma filial cedidos a um terceiro (o
	/// tomador) de DataInicial a DataFinal (sem data final: em aberto).
	/// </summary>
	public class CessaoMaoObra : ICloneable
	{
		public uint Id { get; set; }

		public ushort IdFilial { get; set; }

		public uint IdTerceiro { get; set; }

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public List<uint> IdsFuncionarios { get; set; } = new List<uint>();

		/// <summary>The copy that the window edits has its own list of employees.</summary>
		public object Clone()
		{
			CessaoMaoObra copia = (CessaoMaoObra)MemberwiseClone();
			copia.IdsFuncionarios = new List<uint>(IdsFuncionarios);
			return copia;
		}
	}
}
