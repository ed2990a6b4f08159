using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Departamento da empresa.
	/// </summary>
	[Serializable]
	public class Departamento
	{
		public ushort Id { get; set; }

		/// <summary>O código que o usuário vê e digita.</summary>
		public string CodigoUtilizado { get; set; } = string.Empty;

		public string Descricao { get; set; } = string.Empty;
	}
}
