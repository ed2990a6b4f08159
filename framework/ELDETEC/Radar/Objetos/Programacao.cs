using System;
using System.Collections.Generic;
using WK;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// A programação de uma nova escala (com a turma) ou de um novo horário para os empregados
	/// de DataInicial a DataFinal, com o histórico e seus complementos.
	/// </summary>
	[Serializable]
	public class Programacao
	{
		public Programacao()
		{
			IdsFuncionarios = new List<uint>();
			ComplementoHistorico = new ComplementoHistorico();
		}

		public Programacao(Programacao origem)
		{
			Id = origem.Id;
			Tipo = origem.Tipo;
			IdEscala = origem.IdEscala;
			TipoTurmaEscala = origem.TipoTurmaEscala;
			IdHorario = origem.IdHorario;
			DataInicial = origem.DataInicial;
			DataFinal = origem.DataFinal;
			IdHistorico = origem.IdHistorico;
			IdsFuncionarios = new List<uint>(origem.IdsFuncionarios);
			ComplementoHistorico = new ComplementoHistorico(origem.ComplementoHistorico.Itens);
		}

		public uint Id { get; set; }

		public TipoProgramacao Tipo { get; set; }

		public ushort IdEscala { get; set; }

		public TipoTurma TipoTurmaEscala { get; set; }

		public ushort IdHorario { get; set; }

		public DateTime DataInicial { get; set; }

		public DateTime DataFinal { get; set; }

		public ushort IdHistorico { get; set; }

		public List<uint> IdsFuncionarios { get; private set; }

		public ComplementoHistorico ComplementoHistorico { get; set; }
	}
}
