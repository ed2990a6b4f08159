using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The communication of dismissal of employees: the records of DocumentoFuncionarioRequisicoesAdmissao, as a dismissal.</summary>
	public static class DocumentoFuncionarioRequisicoesDesligamento
	{
		/// <returns>The file written (null when the layout prints).</returns>
		public static string Gera(Modulo moduloOrigem, FiltroDocumentoRequisicaoFuncionario filtro, SelecaoLeiauteForm.LeiauteSelecionado selecionado, bool visualizar)
		{
			return DocumentoFuncionarioRequisicoesAdmissao.Gera(filtro, selecionado, "Comunicado de desligamento");
		}
	}
}
