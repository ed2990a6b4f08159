using System;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>Keeps the incidents of an employee (0: every one) in a period (MinValue: open at that end).</summary>
	public class OcorrenciaPontoFiltro
	{
		public uint IdFuncionario { get; set; }

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public bool EhValido(OcorrenciaPonto ocorrencia)
		{
			return (IdFuncionario == 0 || ocorrencia.IdFuncionario == IdFuncionario)
				&& (DataInicial == DateTime.MinValue || ocorrencia.Data >= DataInicial.Date)
				&& (DataFinal == DateTime.MinValue || ocorrencia.Data <= DataFinal.Date);
		}
	}
}
