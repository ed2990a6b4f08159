/*
 * Declares filter and parameter records for reports, cash flow, notifications, people, scheduling
 * and routing; none of them has behavior. Ranges are stored as Inicial/Final field pairs,
 * selections as lists of pointers, and options as bool or byte flags. A new instance has every
 * number at zero, every flag false, and every list and string null, so callers must create a list
 * before adding to it.
 */
using System.Collections.Generic;

namespace ZALBETIADadosFiltro
{
    public class DadosFiltroRelatorioGerencialColunado
    {
        /// <summary>
        /// The period bounds are plain uint values, and nothing here checks that the start comes
        /// before the end.
        /// </summary>
        public uint DmaPeriodoInicial;
        public uint DmaPeriodoFinal;
        public uint TipoApresentacao;
        public uint PonteiroIndice;
        public uint PonteiroPlanoAlternativo;
        public bool Totalizar;

        public List<uint> ListaContaContabil;
        public List<uint> ListaDalteRelrencial;
        public List<uint> ListaHistoricosDesativados;
    }

    public class DadosFiltroDocumentosContabeis
    {
        public uint PonteiroFilial;
        public uint DmaPeriodoInicial;
        public uint DmaPeriodoFinal;
    }

    /// <summary>
    /// A cash flow filter whose many switches are independent fields; no combination of them is
    /// resolved or checked here.
    /// </summary>
    public class DadosFiltroFluxoCaixa
    {
        //uint
        public uint PonteiroIndice;
        public uint PonteiroFilial;
        public uint PeriodoInicial;
        public uint PeriodoFinal;
        public uint DataConsiderarValores;
        /// <summary>
        /// A day count kept apart from PeriodoInicial and PeriodoFinal; this class does not derive
        /// either one from the other.
        /// </summary>
        public uint RangeInDays;

        //int
        public int Periodicidade;
        public int Situacao;
        public int Comissao;
        public int Natureza;
        public int OpcoesPeriodoInicial;
        public int OpcoesPeriodoFinal;

        //byte
        public byte ValorFloatVirtual;

        //bool
        public bool UsaFloatVirtual;
        public bool Simplificado;
        public bool DemonstrarFDS;
        public bool IncluirCREEmAberto;
        public bool IncluirCPAEmAberto;
        public bool NaoConsiderarTesouraria;
        public bool CorrigirValorTitulo;
        public bool VisualizarHistorico;
        public bool DetalharTesouraria;
        public bool ExibirRecPag;
        public bool ConsiderarContas;
        public bool ConsiderarValores;
        public bool ConverterSaldoCotacao;
        public bool ListarMovtoContasConsideradas;
        public bool ConsiderarDesconsiderarContas;
        public bool ListarMovtoExcetoContasConsideradas;
        public bool ExibirVencimentoOriginal;
        public bool OcultarAplicacaoResgate;
        public bool OcultarTransf;
        public bool OcultarTransfFil;
        public bool OcultarTransfCC;
        public bool OcultarTransfCV;
        public bool OcultarPrestacaoContas;
        public bool OcultarSaquePagueVeloz;
        public bool ExibirSaldoLimiteCheque;
        public bool ExibirLimiteCheque;
        public bool ExibirFilial;
        public bool ExibirCodLancamento;
        public bool DesconsiderarPrevisaoAdto;
        public bool ExibirFormaPagamento;
        public bool ExibirOcorrencia;
        public bool MovimentoCRE;
        public bool MovimentoCPA;
        public bool MovimentoTES;

        //int
        public int Ordenacao;
        public int TipoOrdenacao;

        //List
        public List<uint> Contas;
        /// <summary>
        /// The accounts to skip come as one string, unlike the uint list in Contas, and this class
        /// does not split it.
        /// </summary>
        public string ContasDesconsiderar;
    }

    /// <summary>
    /// A notification filter: ranges of positions, date-times and movements as Inicial/Final pairs,
    /// with date-times held as long and movement dates as uint.
    /// </summary>
    public class DadosFiltroPiN
    {
        //ulong
        public ulong OcorrenciaOrigem;
        public ulong PosicaoInicial;
        public ulong PosicaoFinal;
        public ulong OrigemIntegracao;

        //long
        public long DataHoraGravacaoInicial;
        public long DataHoraGravacaoFinal;
        public long DataHoraAlteracaoInicial;
        public long DataHoraAlteracaoFinal;
        public long DataHoraPrevisaoInicial;
        public long DataHoraPrevisaoFinal;

        //uint
        public uint DataMovimentacaoInicial;
        public uint DataMovimentacaoFinal;

        //ushort
        public ushort Situacao;
        public ushort Gravidade;
        public ushort Visibilidade;

        //byte
        public byte Status;
        /// <summary>
        /// The email flags are bytes, so each can hold several bits, and this class gives those
        /// bits no meaning.
        /// </summary>
        public byte FlagsEmailPendenteEnvio;
        public byte FlagsEmailEnviar;
        public byte FlagsEmailEnviado;
        public byte MFA;
        public byte IgnorarUsuarioLogado;

        //List<uint>
        public List<uint> PonteiroUsuarioCriacao;
        /// <summary>
        /// The creation, change and recipient user lists are separate, so a search that fills one
        /// leaves the others null.
        /// </summary>
        public List<uint> PonteiroUsuarioAlteracao;
        public List<uint> PonteiroUsuarioDestinatario;

        //string
        public string Assunto;
        public string Descricao;
        public string Hashtag;
    }

    /// <summary>
    /// FlagModulo is 64 bits wide, so it has room for up to 64 module bits.
    /// </summary>
    public class DadosFiltroPessoa
    {
        //ulong
        public ulong FlagModulo;

        //uint
        public uint CorIdentificacao;
        public uint PonteiroUsuario;

        //string
        public string Nome;
        public string Apelido;
        public string Email;

        //byte
        public byte Situacao;
        public byte ManterFiltroAtivo;
    }

    #region Dados do Produto
    /// <summary>
    /// Identifies a product together with up to three grade item pointers; it is the element type
    /// of ListaPonteiroProduto in DadosFiltroRelatorioProgramacao.
    /// </summary>
    public class PosicaoProduto
    {
        //uint
        public uint PonteiroProduto;
        public uint PonteiroItemGrade1;
        public uint PonteiroItemGrade2;
        public uint PonteiroItemGrade3;
    }
    #endregion

    #region Dados Programação

    /// <summary>
    /// A scheduling filter: date-time bounds as long, schedule and production order values as
    /// ulong, and several pointer lists.
    /// </summary>
    public class DadosFiltroProgramacao
    {
        //tempo
        public long DmaHmsHorarioInicial;
        public long DmaHmsHorarioFinal;

        //ulong
        public ulong DmcProgramacao;
        public ulong DmcOrdemProducaoInicial;
        public ulong DmcOrdemProducaoFinal;

        //byte
        public byte FlagEncerrado;

        public List<uint> ListaPonteiroFilial;
        /// <summary>
        /// Production order pointers are ulong, matching DmcOrdemProducaoInicial and
        /// DmcOrdemProducaoFinal, while every other list in this class holds uint.
        /// </summary>
        public List<ulong> ListaPonteiroOrdemProducao;
        public List<uint> ListaPonteiroTiposRecurso;
        public List<uint> ListaPonteiroRecursos;
        public List<uint> ListaPonteiroSecoes;
        public List<uint> ListaPonteiroProcessos;
        public List<uint> ListaPonteiroEscalas;
    }

    public class DadosFiltroRelatorioProgramacao
    {
        //byte
        public byte TipoProdutoServico;
        public byte DesconsiderarSubordinados;
        
        //listas
        public List<uint> ListaPonteiroCliente;
        public List<uint> ListaPonteiroProjeto;
        public List<uint> ListaPonteiroServico;
        public List<PosicaoProduto> ListaPonteiroProduto;
    }
    #endregion

    /// <summary>
    /// A routing filter: several pointers, an activation range and switches that control the
    /// search.
    /// </summary>
    public class DadosFiltroRoteiro
    {
        public uint PonteiroInicial;
        public uint PonteiroClasse;
        public uint PonteiroRoteiro;
        public uint PonteiroAutocontrole;
        public uint PonteiroObjetoControle;
        public uint PonteiroFilial;

        public uint DmaAtivacaoInicial;
        public uint DmaAtivacaoFinal;

        public bool BuscaAscendente;
        public bool ApenasClasse;
        public bool ApenasAnalitico;
        /// <summary>
        /// ApenasAtivos and ApenasInativos are independent flags, and nothing in this class
        /// prevents both from being true.
        /// </summary>
        public bool ApenasAtivos;
        public bool ApenasInativos;
        public bool VerificarUsuario;
        public bool ApenasFiliaisAtivas;
        public bool BuscarFilhos;
        public bool VerificarIntegridade;
        public bool BuscarApenasPrimeiroRegistro;

        public string Codigo;
    }

    /// <summary>
    /// Has no members, so an instance carries only its type.
    /// </summary>
    public class DadosFiltroEspecificoRoteiro
    {

    }
}
