/*
 * Holds a mined quotation record and its items. Each item has a product position, a service marker
 * and apportionment entries, each pairing one classification with many management pointers.
 */
using System.Collections.Generic;

using ZALBETIAMineracaoDados;

namespace ZALBETIAMineracaoDados.Cotacao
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

		public long ChaveSolicitacao;
		public long ChaveCotacao;
		/// <summary>
		/// Dates are long values here, while the quotation card in API.CM.Cotacao holds them as
		/// strings.
		/// </summary>
		public long DataCotacao;
		public long DataNecessidade;
		public long DataLimite;
		public uint Situacao;
		public uint PonteiroFilial;
		public uint PonteiroDepartamento;
		public uint PonteiroRequisitante;
		public uint PonteiroClassificacao;
		public uint PonteiroGerencial;
		public uint PonteiroComprador;
		public uint PonteiroUsuarioInclusao;
		public uint PonteiroUsuarioAlteracao;

		public uint RespostasDadas;
		public uint RespostasTotais;
	}
}
