/*
 * Holds a mined purchase request record and its items. Each item has a product position, a service
 * marker and apportionment entries, each pairing one classification with many management pointers.
 */
using System.Collections.Generic;

namespace ZALBETIAMineracaoDados.SolicitacaoCompra
{
	public class DadosItemRateioCLI
	{
        public List<uint> ListaPonteiroGerencial;
		public uint PonteiroClassificacao;
	}

	public class DadosItemCLI
	{
		public List<DadosItemRateioCLI> ListaRateio;
		public DadosPosicaoProdutoServico PosicaoProduto;
	    public sbyte EhServico;
	}

	public class DadosCLI
	{
		public List<DadosItemCLI> ListaItem;

		public long Chave;
		public long DataNecessidade;
		public long DataEmissao;
		public uint Situacao;
		public uint PonteiroFilial;
		public uint PonteiroDepartamento;
		public uint PonteiroRequisitante;
		public uint PonteiroClassificacao;
		public uint PonteiroGerencial;
		public uint PonteiroComprador;
		public uint PonteiroUsuarioInclusao;
		public uint PonteiroUsuarioAlteracao;
		/// <summary>
		/// Pendente is a plain bool kept beside the uint Situacao, and nothing here keeps the two
		/// consistent.
		/// </summary>
		public bool Pendente;
	}
}
