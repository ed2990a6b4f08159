using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;
using WK;
using WK.Importacao;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Consultas dos terceiros da empresa, e a gravação dos importados.
	/// </summary>
	public class TerceiroBiz : BaseBiz, ISupportImportacao
	{
		public TerceiroBiz()
		{
		}

		public TerceiroBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Os terceiros que o filtro aceita (todos sem filtro), por código.</summary>
		public Terceiro[] Busca(TerceiroFiltro filtro)
		{
			return TerceiroDataService.Instance.Busca(Empresa).Where(t => filtro == null || filtro.Aceita(t)).OrderBy(t => t.Codigo).ToArray();
		}

		/// <summary>Todos os terceiros, por código.</summary>
		public TerceiroBase[] Busca()
		{
			return Busca(null);
		}

		private const string Cadastro = "terceiro";

		/// <summary>As formas de acesso dos terceiros (formasAcesso.xml), com a máscara da classificação.</summary>
		public FormasAcesso LeFormasAcesso()
		{
			return FormasAcessoDataService.Instance.Le(Empresa, Cadastro);
		}

		/// <summary>Grava a configuração; a máscara precisa ter níveis de noves ("99.999").</summary>
		public void GravaFormasAcesso(ref FormasAcesso formasAcesso)
		{
			string mascara = formasAcesso.MascaraClassificacao;
			if (string.IsNullOrEmpty(mascara) || mascara.Split('.').Any(n => n.Length == 0 || n.Any(ch => ch != '9')))
				throw new WK.WKConsistenciaException("A máscara deve ter níveis de noves separados por ponto, como \"99.999\".");
			formasAcesso.Cadastro = Cadastro;
			FormasAcessoDataService.Instance.Grava(Empresa, formasAcesso);
		}

		/// <summary>
		/// The ids of the third parties with the same inscription as the contributor (the contributor
		/// first): one person registered more than once.
		/// </summary>
		public ushort[] BuscaTerceirosPelaInscricao(ContribuinteIndividual contribuinte)
		{
			return new[] { (ushort)contribuinte.Id }.Concat(TerceiroDataService.Instance.Busca(Empresa)
				.Where(t => t.Id != contribuinte.Id && !string.IsNullOrEmpty(contribuinte.NumeroInscricao) && t.NumeroInscricao == contribuinte.NumeroInscricao)
				.Select(t => (ushort)t.Id)).ToArray();
		}

		/// <summary>
		/// Checks and saves the third party: a name is required; a new one without a code gets the
		/// next free code; a code already used by another is refused.
		/// </summary>
		public void Grava(Terceiro terceiro)
		{
			terceiro.Nome = (terceiro.Nome ?? string.Empty).Trim();
			if (terceiro.Nome.Length == 0)
				throw new WKConsistenciaException("O nome do terceiro deve ser informado.");
			Terceiro[] terceiros = TerceiroDataService.Instance.Busca(Empresa);
			if (terceiro.Codigo == 0)
				terceiro.Codigo = terceiros.Select(t => t.Codigo).DefaultIfEmpty(0u).Max() + 1;
			Terceiro mesmoCodigo = terceiros.FirstOrDefault(t => t.Id != terceiro.Id && t.Codigo == terceiro.Codigo);
			if (mesmoCodigo != null)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o terceiro {1}.", terceiro.Codigo, mesmoCodigo.Nome));
			TerceiroDataService.Instance.Grava(Empresa, terceiro);
		}

		/// <summary>An imported third party (TerceiroAlimentacaoImp, ContribuinteIndividualImp, ...).</summary>
		void ISupportImportacao.Grava(object registro)
		{
			Grava((Terceiro)registro);
		}

		/// <summary>O terceiro com o id, ou null.</summary>
		public Terceiro Le(uint id)
		{
			return id == 0 ? null : TerceiroDataService.Instance.Busca(Empresa).FirstOrDefault(t => t.Id == id);
		}
	}
}
