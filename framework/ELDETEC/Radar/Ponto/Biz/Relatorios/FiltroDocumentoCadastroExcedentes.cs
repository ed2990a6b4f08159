using WK;
using ELDETEC.Radar.Ponto.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios
{
	/// <summary>
	/// The filter of the differentiated overtime rules (Horas Extras Diferenciadas): their type (none: all) and the
	/// months their vigência must meet (MinValue: open).
	/// </summary>
	public class FiltroDocumentoCadastroExcedentes : FiltroBaseWKRel
	{
		public TipoExcedente? TipoExcedente { get; set; }

		public Competencia VigenciaInicial { get; set; } = Competencia.MinValue;

		public Competencia VigenciaFinal { get; set; } = Competencia.MinValue;
	}
}
