using System;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar
{
	/// <summary>An employee's pay sheet of a calculation, to be edited.</summary>
	public class FolhaFuncionarioEventArgs : EventArgs
	{
		public FolhaFuncionarioEventArgs(FolhaFuncionario folhaFuncionario, Calculo calculo)
		{
			FolhaFuncionario = folhaFuncionario;
			Calculo = calculo;
		}

		public FolhaFuncionario FolhaFuncionario { get; private set; }

		public Calculo Calculo { get; private set; }
	}
}
