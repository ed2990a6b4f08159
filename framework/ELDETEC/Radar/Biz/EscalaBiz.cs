using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Leitura das escalas de trabalho da empresa.
	/// </summary>
	public class EscalaBiz : BaseBiz
	{
		public EscalaBiz()
		{
		}

		public EscalaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Escala[] Busca()
		{
			return EscalaDataService.Instance.Busca(Empresa);
		}
	}
}
