using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Consultas de cadastros gerais da empresa aberta.
	/// </summary>
	public static class CadastroBiz
	{
		/// <summary>
		/// O item com o id da tabela do eSocial, na empresa aberta; null quando não há.
		/// </summary>
		public static ItemTabelaESocial Le(int id, TipoTabelaESocial tabela)
		{
			if (id == 0 || !RadarInstance.TemEmpresaAberta)
				return null;
			// A tabela de treinamentos do eSocial (tabela 17, a do S-2240) é a FP_TREINAMENTOS.
			if (tabela == TipoTabelaESocial.TabelaS2040 || tabela == TipoTabelaESocial.eSocial_17)
				tabela = TipoTabelaESocial.FP_TREINAMENTOS;
			return new ItemTabelaESocialBiz(RadarInstance.EmpresaAtual).Le(tabela, id);
		}
	}
}
