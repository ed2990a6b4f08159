/*
 * Carries an opened company, as AbreEmpresaResult, to handlers of company events through a
 * read-only property.
 */
using System;

namespace ELDETEC.Radar
{
	public delegate void EmpresaEventHandler(object sender, EmpresaEventArgs e);

	public class EmpresaEventArgs : EventArgs
	{
		public EmpresaEventArgs(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; private set; }
	}
}
