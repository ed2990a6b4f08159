using System;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Regras dos centros de custo da empresa: nome, código único, classificação única dentro da
	/// máscara e abaixo de um título existente; um título com centros abaixo não é excluído nem
	/// vira analítico.
	/// </summary>
	public class CentroCustoBiz : BaseBiz, ISupportImportacao
	{
		private const string Cadastro = "centroCusto";

		/// <summary>
		/// Trabalha com a empresa aberta no momento de cada chamada (a exportação cria assim).
		/// </summary>
		public CentroCustoBiz()
		{
		}

		public CentroCustoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// Os centros em ordem de classificação; nenhum sem empresa aberta.
		/// </summary>
		public CentroCusto[] Busca()
		{
			if (Empresa == null)
				return new CentroCusto[0];
			CentroCusto[] centros = CentroCustoDataService.Instance.Busca(Empresa);
			ClassificacaoHelper.OrdenaClassificacao(centros);
			return centros;
		}

		/// <summary>
		/// O centro de custo com o id, ou null (também para o id 0).
		/// </summary>
		public CentroCusto Le(ushort id)
		{
			return id == 0 ? null : CentroCustoDataService.Instance.Le(Empresa, id);
		}

		public CentroCusto ExisteClassificacao(string classificacao)
		{
			if (string.IsNullOrEmpty(classificacao))
				return null;
			return Busca().FirstOrDefault(c => c.Classificacao == classificacao);
		}

		/// <summary>
		/// Um a mais que o maior código em uso (1 quando não há nenhum).
		/// </summary>
		public ushort PegaProximoCodigo()
		{
			return ProximoCodigo(Busca().Select(c => c.Codigo), "Não há mais códigos livres para centros de custo.");
		}

		/// <summary>
		/// Valida e grava; um centro novo recebe seu Id. Sem código informado, recebe o próximo.
		/// </summary>
		public void Grava(ref CentroCusto centroCusto)
		{
			if (centroCusto == null)
				throw new ArgumentNullException("centroCusto");

			CentroCusto[] centros = Busca();
			ushort id = centroCusto.Id;

			centroCusto.Nome = (centroCusto.Nome ?? string.Empty).Trim();
			// O Faturado sem nome próprio mostra a razão social da filial.
			if (centroCusto.Nome.Length == 0 && centroCusto.IdFilial == 0)
				throw new WKConsistenciaException("Campo \"Nome\" deve ser informado.");
			if (centroCusto.TipoCentroCusto != TipoConta.Sintetico && centroCusto.TipoCentroCusto != TipoConta.Analitico)
				throw new WKConsistenciaException("O tipo do centro de custo deve ser Título ou Analítico.");

			if (centroCusto.Codigo == 0)
				centroCusto.Codigo = PegaProximoCodigo();
			ushort codigo = centroCusto.Codigo;
			CentroCusto mesmoCodigo = centros.FirstOrDefault(c => c.Id != id && c.Codigo == codigo);
			if (mesmoCodigo != null)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o centro de custo {1}.", codigo, mesmoCodigo.Nome));

			ValidaClassificacao(centroCusto, centros);

			CentroCustoDataService.Instance.Grava(Empresa, ref centroCusto);
		}

		void ISupportImportacao.Grava(object registro)
		{
			CentroCusto centroCusto = (CentroCusto)registro;
			Grava(ref centroCusto);
		}

		/// <summary>
		/// Exclui o centro de custo; um título com centros abaixo dele não pode ser excluído.
		/// </summary>
		public void Exclui(CentroCusto centroCusto)
		{
			if (Busca().Any(c => c.Id != centroCusto.Id && ClassificacaoHelper.IsChild(centroCusto.Classificacao, c.Classificacao)))
				throw new WKConsistenciaException(string.Format("O centro de custo {0} possui níveis inferiores e não pode ser excluído.", centroCusto.Nome));
			CentroCustoDataService.Instance.Exclui(Empresa, centroCusto.Id);
		}

		public FormasAcesso LeFormasAcesso()
		{
			return FormasAcessoDataService.Instance.Le(Empresa, Cadastro);
		}

		/// <summary>
		/// Grava a configuração; a máscara precisa ter níveis de noves ("99.999").
		/// </summary>
		public void GravaFormasAcesso(ref FormasAcesso formasAcesso)
		{
			string mascara = formasAcesso.MascaraClassificacao;
			if (string.IsNullOrEmpty(mascara) || mascara.Split('.').Any(n => n.Length == 0 || n.Any(ch => ch != '9')))
				throw new WKConsistenciaException("A máscara deve ter níveis de noves separados por ponto, como \"99.999\".");
			formasAcesso.Cadastro = Cadastro;
			FormasAcessoDataService.Instance.Grava(Empresa, formasAcesso);
		}

		/// <summary>
		/// Passa a máscara da classificação à informada e reescreve as classificações gravadas com as
		/// larguras dela ("1.2" em "99.999" vira "01.002").
		/// </summary>
		public void TrocaMascara(string mascara)
		{
			FormasAcesso formasAcesso = LeFormasAcesso();
			formasAcesso.MascaraClassificacao = mascara;
			GravaFormasAcesso(ref formasAcesso);
			foreach (CentroCusto c in Busca())
			{
				string nova = ClassificacaoHelper.AplicaMascara(c.Classificacao, mascara);
				if (nova == c.Classificacao)
					continue;
				CentroCusto centroCusto = c;
				centroCusto.Classificacao = nova;
				CentroCustoDataService.Instance.Grava(Empresa, ref centroCusto);
			}
		}

		private void ValidaClassificacao(CentroCusto centroCusto, CentroCusto[] centros)
		{
			string classificacao = (centroCusto.Classificacao ?? string.Empty).Trim();
			centroCusto.Classificacao = classificacao;
			if (classificacao.Length == 0)
				throw new WKConsistenciaException("Campo \"Classificação\" deve ser informado.");
			if (classificacao.Split('.').Any(n => n.Length == 0 || !n.All(char.IsDigit)))
				throw new WKConsistenciaException("A classificação não segue o padrão da máscara selecionada.");

			string[] niveis = classificacao.Split('.');
			string[] mascara = ClassificacaoHelper.FormataMascara(LeFormasAcesso().MascaraClassificacao).Split('.');
			if (mascara[0].Length > 0 && (niveis.Length > mascara.Length || niveis.Where((n, i) => n.Length != mascara[i].Length).Any()))
				throw new WKConsistenciaException("A classificação não segue o padrão da máscara selecionada.");

			ushort id = centroCusto.Id;
			if (centros.Any(c => c.Id != id && c.Classificacao == classificacao))
				throw new WKConsistenciaException("Esta classificação já existe.");

			int ponto = classificacao.LastIndexOf('.');
			if (ponto > 0)
			{
				string pai = classificacao.Substring(0, ponto);
				if (!centros.Any(c => c.Id != id && c.Classificacao == pai && c.TipoCentroCusto == TipoConta.Sintetico))
					throw new WKConsistenciaException("Esta classificação não possui um nível superior válido.");
			}

			if (centroCusto.TipoCentroCusto == TipoConta.Analitico && id != 0
				&& centros.Any(c => c.Id != id && ClassificacaoHelper.IsChild(classificacao, c.Classificacao)))
				throw new WKConsistenciaException("Um centro de custo com níveis inferiores deve ser Título.");
		}
	}
}
