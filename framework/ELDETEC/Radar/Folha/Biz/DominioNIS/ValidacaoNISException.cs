using System.Collections.Generic;
using ELDETEC.Radar.Folha.Biz.DominioNIS.TiposRegistroLogico;
using WK;

namespace ELDETEC.Radar.Folha.Biz.DominioNIS
{
	/// <summary>The problems found writing a NIS file, shown together when it ends.</summary>
	public class ValidacaoNISException : WKException
	{
		public ValidacaoNISException(IEnumerable<CadastroNISException> erros)
			: base("Foram encontradas inconsistências na geração do cadastro NIS.")
		{
			ListaErros = new OcorrenciaCollection<CadastroNISException>(erros);
		}

		public OcorrenciaCollection<CadastroNISException> ListaErros { get; private set; }
	}
}
