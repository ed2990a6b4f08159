using System.Linq;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>An employee filter that also keeps only the employees of the active branches.</summary>
	public class FuncionarioFiltroEx : FuncionarioFiltro
	{
		private ushort[] filiaisAtivas;

		public void SetFiliaisAtivas(ushort[] filiais)
		{
			filiaisAtivas = filiais;
		}

		public override bool Atende(Funcionario funcionario)
		{
			return (filiaisAtivas == null || filiaisAtivas.Contains(funcionario.IdFilial)) && base.Atende(funcionario);
		}
	}
}
