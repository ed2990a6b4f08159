using System;
using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Regras dos treinamentos e desenvolvimentos (T&amp;D) da empresa: código único, e um item
	/// existente da tabela de treinamentos do eSocial (FP_TREINAMENTOS).
	/// </summary>
	public class TreinamentoBiz : BaseBiz, ISupportImportacao
	{
		/// <summary>
		/// Trabalha com a empresa aberta no momento de cada chamada.
		/// </summary>
		public TreinamentoBiz()
		{
		}

		public TreinamentoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Treinamento[] Busca()
		{
			return TreinamentoDataService.Instance.Busca(Empresa).OrderBy(t => t.Codigo).ToArray();
		}

		/// <summary>
		/// O treinamento com o id, ou null.
		/// </summary>
		public Treinamento Le(ushort id)
		{
			return id == 0 ? null : Busca().FirstOrDefault(t => t.Id == id);
		}

		/// <summary>
		/// O treinamento com o código, ou null.
		/// </summary>
		public Treinamento Existe(ushort codigo)
		{
			return codigo == 0 ? null : Busca().FirstOrDefault(t => t.Codigo == codigo);
		}

		/// <summary>
		/// Um a mais que o maior código em uso (1 quando não há nenhum).
		/// </summary>
		public ushort SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(t => t.Codigo), "O limite de códigos de treinamentos foi atingido.");
		}

		/// <summary>
		/// Valida e grava; um treinamento novo recebe seu Id. Sem descrição, fica a do item da tabela.
		/// </summary>
		public void Grava(ref Treinamento treinamento)
		{
			if (treinamento == null)
				throw new ArgumentNullException("treinamento");

			if (treinamento.Codigo == 0)
				throw new WKConsistenciaException("O campo \"Código\" deve ser informado");
			var item = new ItemTabelaESocialBiz(Empresa).Le(TipoTabelaESocial.FP_TREINAMENTOS, treinamento.IdTreinamento);
			if (item == null)
				throw new WKConsistenciaException(string.Format("O T&D {0} não existe na tabela de treinamentos do eSocial.", treinamento.IdTreinamento));

			treinamento.Descricao = (treinamento.Descricao ?? string.Empty).Trim();
			if (treinamento.Descricao.Length == 0)
				treinamento.Descricao = item.Descricao;

			ushort id = treinamento.Id;
			ushort codigo = treinamento.Codigo;
			Treinamento mesmoCodigo = Busca().FirstOrDefault(t => t.Id != id && t.Codigo == codigo);
			if (mesmoCodigo != null)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o treinamento {1}.", codigo, mesmoCodigo.Descricao));

			TreinamentoDataService.Instance.Grava(Empresa, ref treinamento);
		}

		void ISupportImportacao.Grava(object registro)
		{
			Treinamento treinamento = (Treinamento)registro;
			Grava(ref treinamento);
		}

		public void Exclui(Treinamento treinamento)
		{
			TreinamentoDataService.Instance.Exclui(Empresa, treinamento.Id);
		}

		/// <summary>
		/// O lançamento vai ao eSocial: autorizado, de um treinamento cadastrado e obrigatório.
		/// </summary>
		public bool ConsideraTreinamento(TreinamentoMovimento treinamento)
		{
			Treinamento cadastrado = Le(treinamento.IdTreinamento);
			return treinamento.Autorizado && cadastrado != null && cadastrado.Obrigatorio;
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
