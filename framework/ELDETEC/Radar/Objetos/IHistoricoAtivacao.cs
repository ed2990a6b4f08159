using System;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Cadastro que pode ser inativado: guarda as mudanças de estado em ordem de data.
	/// </summary>
	public interface IHistoricoAtivacao
	{
		HistoricoAtivacao[] GetHistoricosAtivacao();

		/// <summary>O estado em vigor na data, ou null quando não há mudança até ela.</summary>
		HistoricoAtivacao GetHistoricoAtivacao(DateTime data);

		/// <summary>Troca o histórico pelas datas de ativação e inativação (DateTime.MinValue: sem data).</summary>
		void SetEstado(DateTime dataAtivacao, DateTime dataInativacao);
	}
}
