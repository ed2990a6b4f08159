using System;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Os departamentos da empresa: descrição, código único e classificação única dentro da
	/// máscara e abaixo de um departamento existente; um departamento com níveis inferiores não é
	/// excluído.
	/// </summary>
	public class DepartamentoBiz : BaseBiz, IDisposable, ISupportImportacao
	{
		private const string Cadastro = "departamento";

		/// <summary>Trabalha com a empresa aberta no momento de cada chamada (importação e exportação).</summary>
		public DepartamentoBiz()
		{
		}

		public DepartamentoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Os departamentos em ordem de classificação; nenhum sem empresa aberta.</summary>
		public Departamento[] Busca()
		{
			if (Empresa == null)
				return new Departamento[0];
			Departamento[] departamentos = DepartamentoDataService.Instance.Busca(Empresa);
			ClassificacaoHelper.OrdenaClassificacao(departamentos);
			return departamentos;
		}

		/// <summary>O departamento com o código em uso, ou null.</summary>
		/// <summary>The department with the id, or null.</summary>
		public Departamento Le(ushort id)
		{
			return Busca().FirstOrDefault(d => d.Id == id);
		}

		/// <summary>The record with the id of a mapping between companies (ItemDePara), or null.</summary>
		public Departamento Le(uint id)
		{
			return id > ushort.MaxValue ? null : Le((ushort)id);
		}

		public Departamento ExisteCodigo(string codigo)
		{
			codigo = (codigo ?? string.Empty).Trim();
			return codigo.Length == 0 ? null : Busca().FirstOrDefault(d => d.CodigoUtilizado == codigo);
		}

		public Departamento ExisteClassificacao(string classificacao)
		{
			if (string.IsNullOrEmpty(classificacao))
				return null;
			return Busca().FirstOrDefault(d => d.Classificacao == classificacao);
		}

		/// <summary>Um a mais que o maior código numérico em uso (1 quando não há nenhum).</summary>
		public ushort PegaProximoCodigo()
		{
			return ProximoCodigo(Busca().Select(d => { ushort codigo; return ushort.TryParse(d.CodigoUtilizado, out codigo) ? codigo : (ushort)0; }),
				"Não há mais códigos livres para departamentos.");
		}

		/// <summary>Valida e grava; um departamento novo recebe seu Id. Sem código, recebe o próximo.</summary>
		public void Grava(ref Departamento departamento)
		{
			if (departamento == null)
				throw new ArgumentNullException("departamento");

			Departamento[] departamentos = Busca();
			ushort id = departamento.Id;

			departamento.Descricao = (departamento.Descricao ?? string.Empty).Trim();
			if (departamento.Descricao.Length == 0)
				throw new WKConsistenciaException("Campo \"Descrição\" deve ser informado.");

			string codigo = (departamento.CodigoUtilizado ?? string.Empty).Trim();
			if (codigo.Length == 0)
				codigo = PegaProximoCodigo().ToString();
			departamento.CodigoUtilizado = codigo;
			Departamento mesmoCodigo = departamentos.FirstOrDefault(d => d.Id != id && d.CodigoUtilizado == codigo);
			if (mesmoCodigo != null)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o departamento {1}.", codigo, mesmoCodigo.Descricao));

			ValidaClassificacao(departamento, departamentos);

			DepartamentoDataService.Instance.Grava(Empresa, ref departamento);
		}

		void ISupportImportacao.Grava(object registro)
		{
			Departamento departamento = (Departamento)registro;
			Grava(ref departamento);
		}

		/// <summary>Exclui o departamento; um com departamentos abaixo dele não pode ser excluído.</summary>
		public void Exclui(Departamento departamento)
		{
			if (Busca().Any(d => d.Id != departamento.Id && ClassificacaoHelper.IsChild(departamento.Classificacao, d.Classificacao)))
				throw new WKConsistenciaException(string.Format("O departamento {0} possui níveis inferiores e não pode ser excluído.", departamento.Descricao));
			DepartamentoDataService.Instance.Exclui(Empresa, departamento.Id);
		}

		public FormasAcesso LeFormasAcesso()
		{
			return FormasAcessoDataService.Instance.Le(Empresa, Cadastro);
		}

		/// <summary>
		/// Grava a configuração: o acesso Próprio é o uso do código próprio, e as classificações
		/// gravadas passam às larguras da nova máscara (nada é gravado se alguma não couber).
		/// </summary>
		public void GravaFormasAcesso(ref FormasAcesso formasAcesso)
		{
			string mascara = formasAcesso.MascaraClassificacao;
			if (string.IsNullOrEmpty(mascara) || mascara.Split('.').Any(n => n.Length == 0 || n.Any(ch => ch != '9')))
				throw new WKConsistenciaException("A máscara deve ter níveis de noves separados por ponto, como \"99.999\".");
			Departamento[] departamentos = Busca();
			string[] classificacoes = departamentos.Select(d => ClassificacaoHelper.AplicaMascara(d.Classificacao, mascara)).ToArray();

			formasAcesso.Cadastro = Cadastro;
			formasAcesso.UtilizaCodigoProprio = formasAcesso.GetFormasAcesso()[0] == TipoFormaAcesso.Proprio;
			FormasAcessoDataService.Instance.Grava(Empresa, formasAcesso);
			for (int i = 0; i < departamentos.Length; i++)
			{
				if (departamentos[i].Classificacao == classificacoes[i])
					continue;
				Departamento departamento = departamentos[i];
				departamento.Classificacao = classificacoes[i];
				DepartamentoDataService.Instance.Grava(Empresa, ref departamento);
			}
		}

		/// <summary>Passa a máscara da classificação à informada, reescrevendo as classificações gravadas.</summary>
		public void TrocaMascara(string mascara)
		{
			FormasAcesso formasAcesso = LeFormasAcesso();
			formasAcesso.MascaraClassificacao = mascara;
			GravaFormasAcesso(ref formasAcesso);
		}

		private void ValidaClassificacao(Departamento departamento, Departamento[] departamentos)
		{
			string classificacao = (departamento.Classificacao ?? string.Empty).Trim();
			departamento.Classificacao = classificacao;
			if (classificacao.Length == 0)
				throw new WKConsistenciaException("Campo \"Classificação\" deve ser informado.");

			string[] niveis = classificacao.Split('.');
			string[] mascara = LeFormasAcesso().MascaraClassificacao.Split('.');
			if (niveis.Length > mascara.Length || niveis.Where((n, i) => n.Length != mascara[i].Length || !n.All(char.IsDigit)).Any())
				throw new WKConsistenciaException("A classificação não segue o padrão da máscara selecionada.");

			ushort id = departamento.Id;
			if (departamentos.Any(d => d.Id != id && d.Classificacao == classificacao))
				throw new WKConsistenciaException("Esta classificação já existe.");

			int ponto = classificacao.LastIndexOf('.');
			if (ponto > 0 && !departamentos.Any(d => d.Id != id && d.Classificacao == classificacao.Substring(0, ponto)))
				throw new WKConsistenciaException("Esta classificação não possui um nível superior válido.");
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
