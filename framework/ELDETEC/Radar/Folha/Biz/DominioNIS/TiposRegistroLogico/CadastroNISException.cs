/*
 * Carries one problem with one employee's field as an occurrence: its severity, operation,
 * employee, field and content, plus the error text. ValidacaoNISException takes a sequence of
 * these into its ListaErros.
 */
using WK;

namespace ELDETEC.Radar.Folha.Biz.DominioNIS.TiposRegistroLogico
{
	/// <summary>A problem of an employee's field found writing the NIS file (the grid of ValidacaoNISException shows them).</summary>
	public class CadastroNISException : OcorrenciaException
	{
		/// <summary>
		/// The error text goes to the base constructor as the message and also into DescricaoErro.
		/// Every value is set only here, since the setters are private.
		/// </summary>
		public CadastroNISException(TipoConsistencia tipoConsistencia, string tipoOperacao, uint codigoEmpregado, string nomeEmpregado,
			string codigoCampo, string descricaoCampo, string conteudoCampo, string descricaoErro)
			: base(descricaoErro)
		{
			TipoConsistencia = tipoConsistencia;
			TipoOperacao = tipoOperacao;
			CodigoEmpregado = codigoEmpregado;
			NomeEmpregado = nomeEmpregado;
			CodigoCampo = codigoCampo;
			DescricaoCampo = descricaoCampo;
			ConteudoCampo = conteudoCampo;
			DescricaoErro = descricaoErro;
		}

		public TipoConsistencia TipoConsistencia { get; private set; }

		public string TipoOperacao { get; private set; }

		public uint CodigoEmpregado { get; private set; }

		public string NomeEmpregado { get; private set; }

		public string CodigoCampo { get; private set; }

		public string DescricaoCampo { get; private set; }

		public string ConteudoCampo { get; private set; }

		public string DescricaoErro { get; private set; }
	}
}
