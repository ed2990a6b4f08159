using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>The employee's driving licence (funcionarios.xml, &lt;cnh numero categoria vencimento/&gt;).</summary>
	[Serializable]
	public class CarteiraNacionalHabilitacao
	{
		public string Numero { get; set; }

		public string Categoria { get; set; }

		public DateTime Vencimento { get; set; }
	}
}
