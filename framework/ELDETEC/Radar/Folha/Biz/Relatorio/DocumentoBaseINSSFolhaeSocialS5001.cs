using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>
	/// Base de INSS Sistema x eSocial S-5001 (BIE): as the Relação de INSS Sistema x eSocial, the payslips' INSS
	/// base against the base of the normal contribution (infoBaseCS, tpValor 11) of the worker's S-5001.
	/// </summary>
	public class DocumentoBaseINSSFolhaeSocialS5001 : DocumentoRelacaoINSSFolhaeSocial
	{
		public override string GetFuncao()
		{
			return "BIE";
		}

		protected override string Titulo
		{
			get { return "Base de INSS Sistema x eSocial S-5001 - " + Filtro.Competencia; }
		}

		protected override string Descricao
		{
			get { return "Base INSS"; }
		}

		protected override decimal ValorSistema(FolhaCalculadaRelatorio folha)
		{
			return folha.Base(TipoAcumulador.INSS);
		}

		protected override decimal ValoreSocial(TotalS5001 total)
		{
			return total.Base;
		}
	}
}
