using System;
using System.Collections.Generic;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>What the bank of hours of an employee is read from: his movements, in date order.</summary>
	public interface ICalculoBhDataSource
	{
		Funcionario Funcionario { get; }

		IList<MovimentoBancoDeHoras> MovimentosBancoDeHoras { get; }
	}
}
