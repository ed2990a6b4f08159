using System;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>
	/// The filter of the report of cost centres (CCU): the centres' codes (0: open), their kind (Indefinido: both)
	/// and whether each analytic centre lists its employees.
	/// </summary>
	public class FiltroRelacaoCentrosCustos : ICloneable
	{
		public ushort CodigoInicial { get; set; }

		public ushort CodigoFinal { get; set; }

		public TipoConta TipoCentroCusto { get; set; }

		public bool ListarEmpregados { get; set; }

		public object Clone()
		{
			return MemberwiseClone();
		}
	}
}
