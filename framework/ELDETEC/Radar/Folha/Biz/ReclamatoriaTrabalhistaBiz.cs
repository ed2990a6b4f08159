using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Leitura dos códigos de receita de reclamatória trabalhista, que servem a todas as empresas
	/// (a empresa não muda o que se lê).
	/// </summary>
	public class ReclamatoriaTrabalhistaBiz : BaseBiz
	{
		public ReclamatoriaTrabalhistaBiz()
		{
		}

		/// <summary>Os códigos, em ordem.</summary>
		public ReclamatoriaTrabalhista[] Busca()
		{
			return ReclamatoriaTrabalhistaDataService.Instance.Busca().OrderBy(r => r.Codigo).ToArray();
		}

		/// <summary>O código de receita, ou null quando ele não existe.</summary>
		public ReclamatoriaTrabalhista Existe(uint codigo)
		{
			return codigo == 0 ? null : ReclamatoriaTrabalhistaDataService.Instance.Le(codigo);
		}

		public void LimpaCaches()
		{
			ReclamatoriaTrabalhistaDataService.Instance.LimpaCache();
		}
	}
}
