namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>The dependants that an employee's tab takes into account.</summary>
	public enum TipoDependente
	{
		TODOS
	}
}
