using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Ponto.Biz.Relatorios.DocumentoCartaoPonto
{
	/// <summary>
	/// The filter of the time cards (Apurações - Cartões Ponto): the period, the employees, the situations whose hours
	/// the card shows (none: those of the apurated days), those whose days it justifies by name, the order of
	/// the employees and whether they go by department.
	/// </summary>
	public class Filtro : FiltroPeriodoPonto
	{
		public ushort[] IdsSituacoesComJustificativa { get; set; } = new ushort[0];

		public TipoOrdenacaoFuncionario TipoOrdenacaoFuncionario { get; set; } = TipoOrdenacaoFuncionario.Codigo;

		public bool AgruparPorDepartamento { get; set; }
	}
}
