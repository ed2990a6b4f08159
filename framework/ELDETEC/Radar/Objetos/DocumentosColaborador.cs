namespace ELDETEC.Radar.Objetos
{
	/// <summary>The documents of an employee, read from and written into the record (CPF, PisPasep).</summary>
	public class DocumentosColaborador
	{
		private readonly Funcionario funcionario;

		public DocumentosColaborador(Funcionario funcionario)
		{
			this.funcionario = funcionario;
		}

		public string CPF
		{
			get { return funcionario.CPF ?? string.Empty; }
			set { funcionario.CPF = value; }
		}

		/// <summary>The PIS; the record keeps its digits.</summary>
		public ELDETEC.Objetos.PIS PIS
		{
			get { return new ELDETEC.Objetos.PIS { Valor = funcionario.PisPasep ?? string.Empty, DataRegistro = funcionario.DataAdmissao }; }
			set { funcionario.PisPasep = WK.StringHelper.OnlyNumbers(value != null ? value.Valor : string.Empty); }
		}
	}
}
