using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Consulta à tabela de municípios.
	/// </summary>
	public class MunicipioBiz
	{
		public MunicipioBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; set; }

		/// <summary>
		/// O município do código, ou null (também para o código 0).
		/// </summary>
		public Municipio Le(uint id)
		{
			if (id == 0)
				return null;
			return MunicipioDataService.Instance.Le(Empresa, id);
		}

		/// <summary>
		/// Os municípios em ordem de nome; com uf, só os desse estado.
		/// </summary>
		public Municipio[] BuscaF4()
		{
			return Busca(null);
		}

		public Municipio[] Busca(string uf)
		{
			return MunicipioDataService.Instance.Busca(Empresa)
				.Where(m => string.IsNullOrEmpty(uf) || m.UF == uf)
				.OrderBy(m => m.Nome)
				.ToArray();
		}
	}
}
