using System;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A stability of the employee (funcionarios.xml, &lt;estabilidade codigo inicio final chaveAcordo/&gt;
	/// inside &lt;folha&gt;): of the kind Codigo (estabilidades.xml), from InicioPeriodo to FinalPeriodo;
	/// ChaveAcordo names the BEM agreement that gave it.
	/// </summary>
	[Serializable]
	public class EstabilidadeFuncionario
	{
		public EstabilidadeFuncionario()
		{
		}

		public EstabilidadeFuncionario(EstabilidadeFuncionario estabilidade)
		{
			Codigo = estabilidade.Codigo;
			InicioPeriodo = estabilidade.InicioPeriodo;
			FinalPeriodo = estabilidade.FinalPeriodo;
			ChaveAcordo = estabilidade.ChaveAcordo;
		}

		public ushort Codigo { get; set; }

		public DateTime InicioPeriodo { get; set; }

		public DateTime FinalPeriodo { get; set; }

		public uint ChaveAcordo { get; set; }

		/// <summary>The days of stability left from the date it was looked up at (EstabilidadeFolhaBiz.GetEstabilidades).</summary>
		public int DiasEstabilidade { get; set; }
	}
}
