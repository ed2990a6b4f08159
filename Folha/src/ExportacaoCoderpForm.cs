using Folha;
using WK;

namespace ELDETEC.Radar.Folha.Windows.Relatorios
{
	/// <summary>
	/// Relatórios > Legais > Coderp: the payroll of the competência typed (ArquivoCoderp) in the folder chosen. OK tells
	/// the file and the employees written.
	/// </summary>
	public class ExportacaoCoderpForm : ExportacaoCompetenciaForm
	{
		public ExportacaoCoderpForm() : base("Coderp", "Coderp - Folha de Pagamento")
		{
			Name = "ExportacaoCoderpForm";
		}

		protected override string Gera(Competencia competencia, string local)
		{
			ArquivoCoderp arquivo = new ArquivoCoderp(RadarInstance.EmpresaAtual, competencia);
			string caminho = arquivo.Gera(local);
			return string.Format("Arquivo gerado: {0}\n\n{1}: {2}", caminho, ELDETEC.Radar.Objetos.Funcionario.DescricaoTelaPluralUpper, arquivo.Empregados);
		}
	}
}
