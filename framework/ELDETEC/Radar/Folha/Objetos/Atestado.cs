using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>An exam of the register that is a certificate (ASO) of a kind (exames.xml: tipoAtestado given).</summary>
	[Serializable]
	public class Atestado : Exame
	{
		public TipoAtestadoExame TipoAtestado { get; set; }
	}
}
