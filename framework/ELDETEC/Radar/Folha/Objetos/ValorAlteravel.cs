using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um valor que o programa sugere e o usuário pode mudar: Alterado diz que o valor (Vlr) é o
	/// digitado e não a sugestão.
	/// </summary>
	[Serializable]
	public class ValorAlteravel
	{
		public ValorAlteravel()
		{
		}

		public ValorAlteravel(ValorAlteravel origem)
		{
			Vlr = origem.Vlr;
			Alterado = origem.Alterado;
		}

		public decimal Vlr { get; set; }

		public bool Alterado { get; set; }
	}
}
