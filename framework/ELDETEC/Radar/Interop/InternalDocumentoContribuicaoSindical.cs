using System;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Interop
{
	/// <summary>
	/// The company and the layout's generator a union contribution guide is written with
	/// (DocumentoContribuicaoSindical.Gera); without a generator the guide goes through the
	/// layouts of Folha's "CNS". Disposing it ends the generator's session.
	/// </summary>
	public class InternalDocumentoContribuicaoSindical : IDisposable
	{
		public InternalDocumentoContribuicaoSindical(AbreEmpresaResult empresa, IGeradorLeiaute gerador)
		{
			Empresa = empresa;
			Gerador = gerador ?? new GeradorLeiautes(Modulo.Folha, "CNS", "Leiaute de Impressão Contribuição Sindical");
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public IGeradorLeiaute Gerador { get; private set; }

		public void Dispose()
		{
			Gerador.Finaliza();
		}
	}
}
