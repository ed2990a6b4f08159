using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Interop
{
	/// <summary>The guide of another union contribution (assistencial, confederativa, associativa) of the company.</summary>
	public class InternalDocumentoContribuicaoSindicalDiversos : InternalDocumentoContribuicaoSindical
	{
		public InternalDocumentoContribuicaoSindicalDiversos(AbreEmpresaResult empresa, IGeradorLeiaute gerador, TipoContribuicaoSindicalDiversos tipoContribuicao)
			: base(empresa, gerador)
		{
			TipoContribuicao = tipoContribuicao;
		}

		public TipoContribuicaoSindicalDiversos TipoContribuicao { get; private set; }
	}
}
