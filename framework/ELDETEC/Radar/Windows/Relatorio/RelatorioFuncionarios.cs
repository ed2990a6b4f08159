using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace ELDETEC.Radar.Windows.Relatorio
{
	/// <summary>The documents of employees: the signature of the generators that their windows run in the background.</summary>
	public static class RelatorioFuncionarios
	{
		/// <summary>Writes a document of employees of the module for the parameters, in the layout's model chosen.</summary>
		public delegate void GeraRelatorioFuncionarioEventHandler(Modulo moduloOrigem, DocumentoFuncionarioBase.Parametros parametros,
			SelecaoLeiauteForm.LeiauteSelecionado selecionado, bool visualizar);
	}
}
