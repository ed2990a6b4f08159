using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the report of labour ceded: branch and third party (0: any), the dates the cession touches (none: any).</summary>
	public class FiltroCessaoMaoObra
	{
		public ushort IdFilial { get; set; }

		public uint IdTerceiro { get; set; }

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		/// <summary>The employees grouped under each third party, with its count.</summary>
		public bool AgruparCessaoMaoObra { get; set; }
	}
}
