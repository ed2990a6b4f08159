using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Integracao.Financeiro
{
	/// <summary>
	/// Uma rubrica do holerite de um pagamento (os registros ItemHolerite de um leiaute de holerite): o código,
	/// a descrição, a referência, o valor e se é provento ou desconto.
	/// </summary>
	[Serializable]
	public class ItemHoleriteCNAB
	{
		public ushort CodigoRubrica { get; set; }

		public string DescricaoRubrica { get; set; } = string.Empty;

		public decimal Referencia { get; set; }

		public decimal ValorRubrica { get; set; }

		/// <summary>Provento ou Desconto (num campo de um caractere: P ou D).</summary>
		public TipoEvento TipoRubrica { get; set; }
	}
}
