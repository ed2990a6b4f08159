using System;
using System.Collections.Generic;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz.Helpers
{
	/// <summary>
	/// The dates of the employees' contracts in a company, read once per employee while the helper
	/// lives: the end of a fixed-term (experience) contract and of its extension, as the payroll
	/// keeps them (funcionarios.xml, &lt;folha terminoContrato terminoProrrogacao&gt;).
	/// </summary>
	public class FuncionarioHelper : IDisposable
	{
		/// <summary>The company whose employees it reads.</summary>
		private readonly AbreEmpresaResult empresa;

		private readonly Dictionary<uint, FuncionarioFolhaInformacaoAdicional> contratos = new Dictionary<uint, FuncionarioFolhaInformacaoAdicional>();

		public FuncionarioHelper(AbreEmpresaResult empresa)
		{
			this.empresa = empresa;
		}

		private FuncionarioFolhaInformacaoAdicional Contrato(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional contrato;
			if (!contratos.TryGetValue(funcionario.Id, out contrato))
				contratos[funcionario.Id] = contrato = funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
			return contrato;
		}

		/// <summary>The last day of the employee's fixed-term contract (the empty date when it has none).</summary>
		public DateTime GetDataTerminoContrato(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional contrato = Contrato(funcionario);
			return contrato != null ? contrato.DataTerminoContrato : DateTime.MinValue;
		}

		/// <summary>The last day of the extension of the employee's contract (the empty date when it has none).</summary>
		public DateTime GetDataTerminoProrrogacaoContrato(Funcionario funcionario)
		{
			FuncionarioFolhaInformacaoAdicional contrato = Contrato(funcionario);
			return contrato != null ? contrato.DataTerminoProrrogacaoContrato : DateTime.MinValue;
		}

		public void Dispose()
		{
			contratos.Clear();
		}
	}
}
