namespace ELDETEC.Radar
{
	/// <summary>
	/// The records that a company keeps in its shared base (AbreEmpresaResult.BaseCompartilhada).
	/// </summary>
	[System.Serializable] // passed to and from the data services that RadarRemotoService publishes
	public class CompartilhamentoFilial
	{
		public bool CompartilhaSituacoes;

		/// <summary>The code of the company whose files are shared (empty: the company has its own).</summary>
		public string BaseCompartilhada = string.Empty;

		public bool CompartilhaCargos;

		public bool CompartilhaDepartamentos;

		public bool CompartilhaEscalas;

		public bool CompartilhaMunicipios;

		public bool CompartilhaSindicatos;

		public bool CompartilhaTabelaEventos;

		public bool CompartilhaHistoricosPadroes;

		public bool CompartilhaFaixasSalariais;

		public bool CompartilhaHorarios;

		public bool CompartilhaCentrosDeCusto;

		public bool CompartilhaConselhos;
	}
}
