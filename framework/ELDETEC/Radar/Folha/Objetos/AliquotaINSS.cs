using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Faixa de contribuição do INSS: o percentual vale para os salários até ValorLimite (e acima
	/// do limite da faixa anterior).
	/// </summary>
	[Serializable]
	public class AliquotaINSS : WKObject
	{
		public decimal ValorLimite { get; set; }

		public decimal Percentual { get; set; }
	}
}
