using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Consultas dos terceiros da empresa.
	/// </summary>
	public class TerceiroBiz : BaseBiz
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

		/// <summary>O terceiro com o id, ou null.</summary>
		public Terceiro Le(uint id)
		{
			return id == 0 ? null : TerceiroDataService.Instance.Busca(Empresa).FirstOrDefault(t => t.Id == id);
		}
	}
}
