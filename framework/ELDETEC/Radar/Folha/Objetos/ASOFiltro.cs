using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>Which certificates ASOBiz.Busca gives: of the employees (all when none), of the kind (any with 0).</summary>
	public class ASOFiltro
	{
		private readonly List<uint> funcionarios = new List<uint>();

		public TipoAtestadoExame Tipo { get; set; }

		public void AdicionaFuncionario(params uint[] ids)
		{
			funcionarios.AddRange(ids);
		}

		public uint[] GetFuncionarios()
		{
			return funcionarios.ToArray();
		}
	}
}
