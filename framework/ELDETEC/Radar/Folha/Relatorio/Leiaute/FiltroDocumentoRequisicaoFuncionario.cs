using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>The filter of the requisitions of employees (admission, dismissal): the form's number, the employees, their order and a note.</summary>
	public class FiltroDocumentoRequisicaoFuncionario
	{
		public uint NumeroFormulario { get; set; }

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }

		public string Observacao { get; set; } = string.Empty;
	}
}
