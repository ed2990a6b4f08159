using System.Collections.Generic;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>An employee's results of an apuração, day by day.</summary>
	public class FuncionarioApurado
	{
		public FuncionarioApurado()
		{
			DiasApurados = new List<DiaApurado>();
			MovimentosBancoDeHoras = new List<MovimentoBancoDeHoras>();
		}

		public uint IdFuncionario { get; set; }

		public List<DiaApurado> DiasApurados { get; private set; }

		/// <summary>The movements of his bank of hours in the apuração, the last one his closing balance (SaldoFinal); none without a bank.</summary>
		public List<MovimentoBancoDeHoras> MovimentosBancoDeHoras { get; private set; }

		/// <summary>Whether the user changed his values on the checking screen.</summary>
		public bool TemAlteracoes { get; set; }

		/// <summary>Adds the day, keeping the days in date order.</summary>
		public void AdicionaDiaApurado(DiaApurado dia)
		{
			int i = DiasApurados.FindIndex(d => d.Data > dia.Data);
			if (i < 0)
				DiasApurados.Add(dia);
			else
				DiasApurados.Insert(i, dia);
		}
	}
}
