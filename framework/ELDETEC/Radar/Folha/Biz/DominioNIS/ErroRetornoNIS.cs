using WK;

namespace ELDETEC.Radar.Folha.Biz.DominioNIS
{
	/// <summary>An error of a NIS return file: the field, its content and the return code's message.</summary>
	public class ErroRetornoNIS : OcorrenciaException
	{
		public ErroRetornoNIS(string codigoCampo, string sequencialCampo, string conteudoCampo, MensagemNIS mensagem)
			: base(mensagem.Descricao, mensagem.Acao)
		{
			CodigoCampo = codigoCampo;
			SequencialCampo = sequencialCampo;
			ConteudoCampo = conteudoCampo;
			CodigoErro = mensagem.Codigo;
			Gravidade = mensagem.Gravidade;
			Descricao = mensagem.Descricao;
			Acao = mensagem.Acao;
		}

		/// <summary>The CPF of the record, digits only.</summary>
		public string CPF { get; set; } = string.Empty;

		public string CPFFormatado
		{
			get { return CPF.Length == 11 ? string.Format("{0}.{1}.{2}-{3}", CPF.Substring(0, 3), CPF.Substring(3, 3), CPF.Substring(6, 3), CPF.Substring(9, 2)) : CPF; }
		}

		public string CodigoCampo { get; private set; }

		public string SequencialCampo { get; private set; }

		public string ConteudoCampo { get; private set; }

		public uint CodigoErro { get; private set; }

		public string Gravidade { get; private set; }

		public string Descricao { get; private set; }

		public string Acao { get; private set; }

		/// <summary>The field of the record the error is in.</summary>
		public string Registro
		{
			get { return string.Format("Campo {0}/{1}: {2}", CodigoCampo, SequencialCampo, ConteudoCampo); }
		}

		public AbreEmpresaResult Empresa { get; set; }
	}
}
