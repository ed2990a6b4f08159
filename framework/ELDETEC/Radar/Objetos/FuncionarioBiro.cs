namespace ELDETEC.Radar.Objetos
{
	/// <summary>An employee chosen among several companies: the company and the employee's id in it.</summary>
	public class FuncionarioBiro
	{
		public FuncionarioBiro(AbreEmpresaResult empresa, uint id)
		{
			Empresa = empresa;
			Id = id;
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public uint Id { get; private set; }
	}
}
