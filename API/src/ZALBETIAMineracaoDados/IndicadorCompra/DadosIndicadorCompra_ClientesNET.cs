/*
 * Holds raw purchase indicator input: one list of cycle records and one list of delivery records,
 * each record with dates as strings and a PonteiroFilial.
 */
using System.Collections.Generic;

namespace ZALBETIAMineracaoDados.IndicadorCompra
{
	public class DadosCicloCompra
	{
		public string		DataEntrada;
		public string		DataSolicitacao;

        public uint         PonteiroFilial;
	}

    public class DadosTempoMedioEntrega
	{
        public string		DataEntrada;
        public string       DataEnvioEmail;

        public uint         PonteiroFornecedor;
        public uint         PonteiroFilial;
	}

    public class DadosIndicadoresCompras
    {
        public List<DadosCicloCompra> ListaCicloCompras;
        public List<DadosTempoMedioEntrega> ListaTempoMedioEntrega;
    }
}
