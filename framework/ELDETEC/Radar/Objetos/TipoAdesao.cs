using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// How an employee adheres to the emergency programme (BEM, MP 936/2020): suspension of the
	/// contract or reduction of schedule and salary. The second names of a value are the ones
	/// other screens use (SuspensaoContato, ReducaoJornadaSalario, the 60 and 90 day limits).
	/// </summary>
	public enum TipoAdesao
	{
		[Description("(Nenhum)")] Nenhuma = 0,
		Indefinido = Nenhuma,
		[Description("Suspensão do contrato")] Suspensao = 1,
		SuspensaoContato = Suspensao,
		BemSesentaEDias = Suspensao,
		[Description("Redução de jornada e salário")] Reducao = 2,
		ReducaoJornadaSalario = Reducao,
		BemCemDias = Reducao,
		TipoAdesao2 = Reducao,
		[Description("Redução e suspensão")] ReducaoSuspensao = 3,
		ReducaoJornadaJornada = ReducaoSuspensao,
		[Description("Antecipação de férias")] AntecipacaoFerias = 4,
		ReducaoSalario = AntecipacaoFerias,
		[Description("Demissão")] Demissao = 5
	}
}
