namespace FPFerias
{
	// The collective vacation screen (FeriasColetivasUserControl) gives the form the message of the rule that listed the employees.
	public partial class FuncionariosFracionadosForm
	{
		public FuncionariosFracionadosForm(uint[] idsFuncionarios, bool mostrarDemitidos, string mensagem)
			: this(idsFuncionarios, mostrarDemitidos)
		{
			this.label1.Text = mensagem;
		}
	}
}
