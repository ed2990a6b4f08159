using Folha;
using WK;

namespace ELDETEC.Radar.Folha.Windows.Relatorios
{
	/// <summary>
	/// Relatórios > Legais > Benefício Extraordinário Mensal: FPBEM's agreements in force in the competência typed
	/// (ArquivoBEM) in the folder chosen. OK tells the file and the agreements written.
	/// </summary>
	public class ExportacaoBEMForm : ExportacaoCompetenciaForm
	{
		public ExportacaoBEMForm() : base("BEM", "Benefício Extraordinário Mensal - Acordos")
		{
			Name = "ExportacaoBEMForm";
		}

		protected override string Gera(Competencia competencia, string local)
		{
			ArquivoBEM arquivo = new ArquivoBEM(RadarInstance.EmpresaAtual, competencia);
			string caminho = arquivo.Gera(local);
			return string.Format("Arquivo gerado: {0}\n\nAcordos: {1}", caminho, arquivo.Acordos);
		}
	}
}
