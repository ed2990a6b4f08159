using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A linha de um trabalhador avulso (terceiro) num pagamento a avulsos lançado por trabalhador:
	/// a emissão do pagamento e os valores dele.
	/// </summary>
	[Serializable]
	public class ValorAvulso : WKObject
	{
		public uint IdTerceiro { get; set; }

		public DateTime DataEmissao { get; set; }

		/// <summary>Remuneração mensal: a base do INSS.</summary>
		public decimal Remuneracao { get; set; }

		/// <summary>Remuneração do 13º salário: a base do INSS do 13º.</summary>
		public decimal Remuneracao13 { get; set; }

		public decimal DescontoINSS { get; set; }

		public decimal BaseFGTS { get; set; }
	}
}
