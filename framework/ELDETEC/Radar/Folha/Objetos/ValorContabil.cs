using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um valor contábil da empresa (FPVlrCon): as classificações das grades contábeis apontam para
	/// o Id. Um valor inativo fica no cadastro, mas a Folha avisa quando uma classificação o usa.
	/// </summary>
	public class ValorContabil : RegistroCodigoDescricao
	{
		public bool Inativo { get; set; }

		/// <summary>The pay items whose calculated values make up the value in a posting (FPContab).</summary>
		public System.Collections.Generic.List<ushort> Eventos { get; set; } = new System.Collections.Generic.List<ushort>();

		/// <summary>The value is that of the payments to third parties (pagamentosAvulsos.xml) in a posting.</summary>
		public bool PagtoTerceiros { get; set; }
	}
}
