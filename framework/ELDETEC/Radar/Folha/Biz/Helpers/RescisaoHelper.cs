using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Helpers
{
	public static class RescisaoHelper
	{
		/// <summary>The text that explains a notice's extension ("" without one).</summary>
		public static string GetStringJustificativaProrrogacao(InformacoesProrrogacaoAviso info)
		{
			if (info == null || info.DiasProrrogacao == 0)
				return string.Empty;
			return string.Format("Prorrogado {0} dia(s): {1}", info.DiasProrrogacao, info.Justificativa);
		}
	}
}
