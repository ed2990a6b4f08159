using System;

namespace ConverteCargos
{
	/// <summary>
	/// A cargo or group of cargos in the layout before version 5.6.
	/// </summary>
	[Serializable()]
	public class CargoV1
	{
		public ushort Id { get; set; }

		public TipoCargoV1 Tipo { get; set; }

		/// <summary>Which code the user reached the cargo by.</summary>
		public TipoFormaAcessoV1 FormaAcesso { get; set; }

		public string CodigoReduzido { get; set; }

		public string CodigoProprio { get; set; }

		public string Classificacao { get; set; }

		public string Descricao { get; set; }

		public string CodigoCBO { get; set; }
	}
}
