using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>What a company's calculation of provisions gives: the provisions and, split by cost centre, the same.</summary>
	[Serializable]
	public class ResultadoProvisao
	{
		public AbreEmpresaResult Empresa { get; set; }

		public ProvisaoCollection Provisoes { get; set; } = new ProvisaoCollection(null);

		public ProvisaoCollection ProvisoesCentroCusto { get; set; } = new ProvisaoCollection(null);
	}
}
