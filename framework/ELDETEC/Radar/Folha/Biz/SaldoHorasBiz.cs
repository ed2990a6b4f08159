using System;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The hours of the employees' scales in the payroll periods.</summary>
	public class SaldoHorasBiz : BaseBiz
	{
		public SaldoHorasBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// The hours of the employee's scale from inicio to fim: the scale's monthly hours in the
		/// part of each month that the period takes (by days), with the hours of a day of that scale.
		/// </summary>
		public SaldoHorasFolha BuscaSaldoHorasPeriodo(Filial filial, Calculo calculo, Funcionario funcionario, DateTime inicio, DateTime fim)
		{
			Escala[] escalas = new EscalaBiz(Empresa).Busca();
			decimal total = 0;
			for (DateTime dia = inicio.Date; dia <= fim.Date; dia = dia.AddDays(1))
			{
				Escala escala = escalas.FirstOrDefault(e => e.Id == funcionario.GetEscala(dia));
				if (escala != null)
					total += (decimal)escala.HorasMes.TotalHoras / DateTime.DaysInMonth(dia.Year, dia.Month);
			}
			decimal horasDia = new FuncionarioBiz(Empresa).BuscaHorasDiaMensalista(funcionario.Id, inicio, null);
			return new SaldoHorasFolha(inicio, fim, new SaldoHorasFolha.Horas(Math.Round(total, 2)), horasDia);
		}
	}
}
