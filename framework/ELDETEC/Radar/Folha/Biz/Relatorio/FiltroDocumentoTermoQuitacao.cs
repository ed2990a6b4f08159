using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The filter of the yearly discharge term (TQA): the year, the employees chosen and their order.</summary>
	public class FiltroDocumentoTermoQuitacao
	{
		public int Ano { get; set; } = WK.DateTimeHelper.Today.Year - 1;

		public uint[] IdsFuncionarios { get; set; } = new uint[0];

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; }
	}
}
