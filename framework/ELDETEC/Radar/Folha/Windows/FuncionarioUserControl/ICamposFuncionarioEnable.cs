namespace ELDETEC.Radar.Folha.Windows.FuncionarioUserControl
{
	/// <summary>
	/// A tab of the employee complements whose fields are editable only for an employee not
	/// dismissed and a user with the tab's total permission.
	/// </summary>
	public interface ICamposFuncionarioEnable
	{
		void HabilitaCamposFuncionario(bool demitido, bool possuiPermissao);
	}
}
