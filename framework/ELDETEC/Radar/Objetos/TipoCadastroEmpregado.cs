namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// O cadastro de onde vem uma pessoa que a folha trata como empregado (0-Funcionário,
	/// 1-Autônomo, 2-Terceiro de processo trabalhista).
	/// </summary>
	public enum TipoCadastroEmpregado
	{
		Funcionario = 0,
		Autonomo = 1,
		TerceiroProcTrab = 2,
		Terceiro = TerceiroProcTrab
	}
}
