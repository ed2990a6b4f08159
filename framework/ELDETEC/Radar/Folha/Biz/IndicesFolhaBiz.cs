using System.Linq;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The payroll's index tables: the tables of periods in tabelas.xml (one rate per month or period).</summary>
	public class IndicesFolhaBiz
	{
		public IndicesFolhaBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public Tabela[] Busca()
		{
			return new TabelaBiz(Empresa).Busca().Where(t => t.TipoTabela == TipoTabela.Periodo).ToArray();
		}
	}
}
