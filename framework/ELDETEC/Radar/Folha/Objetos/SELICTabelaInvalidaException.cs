using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>The payroll properties name no index table as the SELIC table, or the table named is gone.</summary>
	[Serializable]
	public class SELICTabelaInvalidaException : WKConsistenciaException
	{
		public SELICTabelaInvalidaException()
			: base("A tabela de índice que representa a tabela SELIC não foi informada.")
		{
		}
	}
}
