using System;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>
	/// A chave de um registro do eSocial: a empresa, o leiaute e o registro da empresa que ele
	/// identifica (o texto que o painel do eSocial recebe: "0001|eSocial_S2220|F1").
	/// </summary>
	[Serializable]
	public struct ChaveRegistroeSocial
	{
		public ChaveRegistroeSocial(string empresa, TipoRegistroeSocial tipo, VinculoeSocial vinculo)
		{
			Empresa = empresa;
			Tipo = tipo;
			Vinculo = vinculo;
		}

		public string Empresa { get; }

		public TipoRegistroeSocial Tipo { get; }

		public VinculoeSocial Vinculo { get; }

		public override string ToString()
		{
			return string.Format("{0}|{1}|{2}", Empresa, Tipo, Vinculo.CodigoeSocial);
		}
	}
}
