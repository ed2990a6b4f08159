/*
 * Data containers hold production orders and their scheduling entries as read for mining. DadosCLI
 * holds two lists, one of orders and one of schedule entries. Each order nests a list of
 * processes, and each process nests its recorded entries in ListaApontamento. An order also lists
 * its pedido records, each with a customer pointer. These classes never create their lists, so
 * readers must handle null.
 */
using System;
using System.Collections.Generic;

namespace Mineracao.PP.OrdemProducao
{
    public class DadosOrdemProducaoProcessoApontamentoCLI
    {
        /// <summary>
        /// Date-times are stored as raw Int64 values, and this class does no conversion on them.
        /// </summary>
        public Int64 DataHoraInicio;
        public Int64 DataHoraConclusao;
        public Int64 DataHoraPrevisaoInicio;
        public Int64 DataHoraPrevisaoConclusao;
        /// <summary>
        /// Quantities are signed Int64 fields, and this class applies no range rule to them.
        /// </summary>
        public Int64 QuantidadeTotalProcessada;
        public Int64 QuantidadeResultante;
        public Int64 QuantidadePerda;
        /// <summary>
        /// This is the only duration field given an explicit unit, which is seconds, and it is
        /// unsigned.
        /// </summary>
        public UInt64 TempoProcessamentoSegundos;
        public UInt32 PonteiroOperacaoProducao;

        public Byte TipoOperacaoProducao;
        public UInt16 PonteiroUsuarioGravacao;
    }
    public class DadosOrdemProducaoProcessoCLI
    {
        public List<DadosOrdemProducaoProcessoApontamentoCLI> ListaApontamento;

        public Int64 DataHoraInicio;
        public Int64 DataHoraConclusao;
        public Int64 DataHoraPrevisaoInicio;
        public Int64 DataHoraPrevisaoConclusao;
        public Int64 QuantidadeProgramada;
        public Int64 QuantidadeProcessada;
        public Int64 V8TempoPadraoPorUnidade;

        public UInt32 PonteiroProcesso;
        public UInt32 PonteiroSecao;

        public UInt16 SituacaoProcesso;
    }

    public class DadosOrdemProducaoPedidoCLI
    {
        public UInt64 PonteiroPedido;
        public UInt32 PonteiroCliente;
    }

    public class DadosOrdemProducaoCLI
    {
        public List<string> ListaInfoExtra;
        public List<DadosOrdemProducaoProcessoCLI> ListaProcesso;
        public List<DadosOrdemProducaoPedidoCLI> ListaPedido;
        public UInt64 Chave;
        public Int64 DataHoraInicio;
        public Int64 DataHoraConclusao;
        public Int64 DataHoraPrevisaoInicio;
        public Int64 DataHoraPrevisaoConclusao;
        public Int64 DataHoraEntrega;
        /// <summary>
        /// The product position reuses DadosPosicaoProdutoServico, whose TemDados reports whether
        /// any of its pointers is set.
        /// </summary>
        public ZALBETIAMineracaoDados.DadosPosicaoProdutoServico PosicaoProduto;
        public Int64 QuantidadeProgramada;
        public Int64 QuantidadeAtendida;
        public Int64 QuantidadeSaldoProduzir;
        public Int64 QuantidadeCancelada;
        public Int64 QuantidadeProcessada;
        public UInt16 PonteiroFilial;
        public UInt32 PonteiroCliente;
        public Byte OrdemProducaoImpressa;
        public Byte TipoItemAtendimento;
        public Byte TipoProdutoServico;
    }
}

namespace Mineracao.PP.OrdemProducao
{
    public class DadosProgramacaoCLI
    {
        public UInt64 Chave;
        public UInt64 ChaveOP;
        public Int64 DataHoraProgramadoInicio;
        public Int64 DataHoraProgramadoFim;
        public Int64 DataHoraRealizadoInicio;
        public Int64 DataHoraRealizadoFim;
        public Int64 QuantidadeProgramada;
        public UInt64 Tempo;
        public UInt32 PonteiroProcesso;
        public UInt32 PonteiroSecao;
    }
}

namespace Mineracao.PP.OrdemProducao
{
    public class DadosCLI
    {
        /// <summary>
        /// Orders and schedule entries sit in separate lists, and no link between them is built
        /// here.
        /// </summary>
        public List<DadosOrdemProducaoCLI> ListaOrdemProducao;
        public List<DadosProgramacaoCLI> ListaProgramacao;
    }
}
