namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A report of a group made ready to generate, for a company and its employees: it keeps the
	/// stored report's model and copies, and a filter of its own built from the stored fields.
	/// </summary>
	public abstract class RelatorioAgrupamentoGeracao<T> : RelatorioAgrupamento<T>, IRelatorioAgrupamentoGeracaoDemonstracaoGrid
	{
		protected RelatorioAgrupamentoGeracao(AbreEmpresaResult empresa, uint[] idsFuncionarios, RelatorioAgrupamento<T> relatorio)
		{
			Empresa = empresa;
			IdsFuncionarios = idsFuncionarios ?? new uint[0];
			Relatorio = relatorio.Relatorio;
			TipoModelador = relatorio.TipoModelador;
			Modelo = relatorio.Modelo;
			Copias = relatorio.Copias;
			foreach (var campo in relatorio.CamposFiltro)
				CamposFiltro.Add(campo.Key, campo.Value);
			Filtro = relatorio.CriaFiltro();
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public uint[] IdsFuncionarios { get; private set; }

		/// <summary>The filter this generation writes the report with.</summary>
		public T Filtro { get; private set; }

		/// <summary>The first employee (the only one of a per-employee report); 0 with none.</summary>
		public uint GetFuncionario()
		{
			return IdsFuncionarios.Length > 0 ? IdsFuncionarios[0] : 0;
		}

		public int GetQuantidadeFuncionarios()
		{
			return IdsFuncionarios.Length;
		}
	}
}
