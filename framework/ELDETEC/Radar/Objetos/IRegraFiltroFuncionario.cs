namespace ELDETEC.Radar.Objetos
{
	/// <summary>A rule of an employee filter: whether the employee passes it.</summary>
	public interface IRegraFiltroFuncionario
	{
		bool Atende(Funcionario funcionario);
	}
}
