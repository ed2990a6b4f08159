using System;

namespace ELDETEC.Radar.Relatorio.Leiaute
{
	/// <summary>
	/// The information an employee document adds to each employee's fields (DocumentoFuncionarioBase).
	/// The forms set Dependentes / DependentesIR and the parameters' control reads them back as SF / IR:
	/// the same bits (SF: dependents of the salário-família, IR: those of the income tax; SFIR: both).
	/// </summary>
	[Flags]
	public enum TipoInfoFuncionarioInserir
	{
		Nenhum = 0,
		Lotacao = 1,
		CargoAtual = 2,
		Dependentes = 4,
		DependentesIR = 8,
		SF = Dependentes,
		IR = DependentesIR,
		SFIR = SF | IR
	}
}
