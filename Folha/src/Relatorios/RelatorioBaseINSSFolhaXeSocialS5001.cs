using ELDETEC.Radar.Folha.Biz.Relatorio;

namespace Folha.Relatorios
{
	/// <summary>Relatórios > eSocial > Base de INSS Sistema x eSocial S-5001: the payslips' INSS bases against the S-5001's.</summary>
	internal static class RelatorioBaseINSSFolhaXeSocialS5001
	{
		public static void FazRelatorioBaseINSSFolhaXeSocialS5001(string titulo)
		{
			RelatorioRelacaoINSSFolhaXeSocial.FazRelatorio(titulo, "BIE", "Base de INSS Sistema x eSocial S-5001", new DocumentoBaseINSSFolhaeSocialS5001());
		}
	}
}
