using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>The notices of due dates (exams, contracts, vacations...) the company sends by e-mail.</summary>
	public class ComunicacaoVencimentosBiz
	{
		public ComunicacaoVencimentosBiz(AbreEmpresaResult empresa)
		{
			Empresa = empresa;
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public ComunicacaoVencimento[] Busca()
		{
			return ComunicadoVencimentoDataService.Instance.Busca(Empresa);
		}
	}
}
