/*
 * Declares fixed identifiers: a public class holding two string constants, and two internal enums
 * that give each named dialog or report an explicit integer code. The enums hold only values, so
 * callers convert between a member and its number by casting or by Enum methods. Every member has
 * its own explicit value, so declaration order carries no meaning and the integer codes are what
 * must stay stable. Each code appears once in its enum, and no code is shared between ERelatorios
 * and EDialogs.
 */
namespace PRIDAREX
{
    /// <summary>
    /// Static class holding only compile-time constants, so it cannot be instantiated and needs no
    /// initialization.
    /// </summary>
    public static class Tipos
    {
        /// <summary>
        /// Because this is a const, its text is copied into every assembly that compiles against
        /// it, so a changed value reaches another assembly only after that assembly is rebuilt. It
        /// differs from ID_RELATORIO, so the two can be told apart by string comparison.
        /// </summary>
        public const string ID_DIALOG = "d6pD3a";
        /// <summary>
        /// The same const rule as ID_DIALOG applies: the literal is fixed in each caller when that
        /// caller is compiled.
        /// </summary>
        public const string ID_RELATORIO = "t8B4s6";
    }



    /// <summary>
    /// Maps each report name to an integer code, and being internal it can be cast to or from only
    /// inside this assembly. Members are grouped by name rather than by number: 101151 is declared
    /// before 101132. Lookups must therefore go by value or name, never by position. Values are
    /// unique, which keeps ToString and Enum.GetName unambiguous; if two names shared one value,
    /// ToString could return either.
    /// </summary>
    internal enum ERelatorios
    {
        /// <summary>
        /// Every member carries an explicit initializer. A member inserted here without one would
        /// take the previous value plus one, 101152, and collide with the next member, so each new
        /// member needs an explicit, unused code.
        /// </summary>
        E_FOLHA_Relatorio_Calculos_Recibos_Pagamento = 101151,
        E_FOLHA_Relatorio_Calculos_Recibos_Pagamento_Carta = 101152,
        E_FOLHA_Relatorio_Calculos_Recibos_Pensao_Alimenticia = 101153,
        E_FOLHA_Relatorio_Calculos_Resumo_Calculo = 101132,
        E_FOLHA_Relatorio_Calculos_Relacao_Calculo = 101133,
        E_FOLHA_Relatorio_Calculos_Relacao_Convenios = 101134,
        E_FOLHA_Relatorio_Calculos_Relacao_Custos = 101135,
        E_FOLHA_Relatorio_Calculos_Relacao_Liquidos_Pagar = 101136,
        E_FOLHA_Relatorio_Calculos_Relacao_GPS_Mensal = 101154,
        E_FOLHA_Relatorio_Calculos_Relacao_GPS_Periodo = 101155,
        E_FOLHA_Relatorio_Calculos_Relacao_Compensacao_Origem = 101156,
        E_FOLHA_Relatorio_Calculos_Relacao_Compensacao_GPS = 101157,
        E_FOLHA_Relatorio_Calculos_Relacao_FGTS = 101139,
        E_FOLHA_Relatorio_Calculos_Relacao_IRRF = 101140,
        E_FOLHA_Relatorio_Calculos_Relacao_INSS = 101141,
        E_FOLHA_Relatorio_Calculos_Relacao_Rubricas_Calculadas_Periodo = 101158,
        E_FOLHA_Relatorio_Calculos_Relacao_Rubricas_Calculadas_Periodo_Totalizacao = 101159,
        E_FOLHA_Relatorio_Calculos_Relacao_Pensoes_Alimenticias = 101143,
        E_FOLHA_Relatorio_Calculos_Relacao_Pis_Folha = 101144,
        E_FOLHA_Relatorio_Calculos_Relacao_Acumuladores = 101145,
        E_FOLHA_Relatorio_Calculos_Mapa_Troco = 101146,
        E_FOLHA_Relatorio_Legais_Comprovantes_Rendimento = 101226,
        E_FOLHA_Relatorio_Legais_Cadastro_NIS_Arquivo = 101237,
        E_FOLHA_Relatorio_Legais_Cadastro_NIS_Retorno = 101238,
        E_FOLHA_Relatorio_Legais_AUDESP = 101228,
        E_FOLHA_Relatorio_Legais_Coderp = 101229,
        E_FOLHA_Relatorio_Legais_Beneficio_Extraordinario_Mensal = 101230,
        E_FOLHA_Relatorio_ESocial_Relacao_Eventos_Enviados = 101239,
        /// <summary>
        /// Although prefixed E_FOLHA_, this member and the next use 102068 and 102069, inside the
        /// band otherwise held by E_PONTO_ members. The leading digits of a code therefore do not
        /// reliably tell which prefix it has.
        /// </summary>
        E_FOLHA_Relatorio_ESocial_Relacao_INSSFolha_X_eSocial = 102068,
        E_FOLHA_Relatorio_ESocial_Base_INSSFolha_X_eSocialS5001 = 102069,
        E_FOLHA_Relatorio_Operacionais_Empregados_Informativos = 101265,
        E_FOLHA_Relatorio_Operacionais_Empregados_Contratos = 101266,
        E_FOLHA_Relatorio_Operacionais_Empregados_Ficharios = 101267,
        E_FOLHA_Relatorio_Operacionais_Empregados_Documentos = 101268,
        E_FOLHA_Relatorio_Operacionais_Empregados_Etiquetas = 101269,
        E_FOLHA_Relatorio_Operacionais_Empregados_Relacoes = 101270,
        E_FOLHA_Relatorio_Operacionais_Empregados_Revezamento = 101271,
        E_FOLHA_Relatorio_Operacionais_Empregados_Relacao_Filhos = 101272,
        E_FOLHA_Relatorio_Calculos_Ficha_Financeira_Empregado_Rubrica = 101160,
        E_FOLHA_Relatorio_Calculos_Ficha_Financeira_Rubrica_Empregado = 101161,
        E_FOLHA_Relatorio_Calculos_Relacao_Medias_Medias_Calculadas = 101162,
        E_FOLHA_Relatorio_Calculos_Relacao_Medias_Previsao_Medias = 101163,
        E_FOLHA_Relatorio_Calculos_Emprestimos = 101149,
        E_FOLHA_Relatorio_Calculos_Relacao_Rateio = 101150,
        E_FOLHA_Relatorio_Afastamentos_Documentos = 101165,
        E_FOLHA_Relatorio_Afastamentos_Informativos = 101164,
        E_FOLHA_Relatorio_Ferias_Informativos = 101166,
        E_FOLHA_Relatorio_Ferias_Documentos = 101167,
        E_FOLHA_Relatorio_Rescisoes_Informativos = 101168,
        E_FOLHA_Relatorio_Rescisoes_Documentos = 101169,
        E_FOLHA_Relatorio_Rescisoes_RSD_Arquivo = 101170,
        E_FOLHA_Relatorio_Rescisoes_FGTS_Arquivo = 101306,
        E_FOLHA_Relatorio_Rescisoes_Homolognet_Arquivo = 101174,
        E_FOLHA_Relatorio_Rescisoes_Homolognet_Rubricas_Externas = 101175,
        E_FOLHA_Relatorio_Operacionais_Empregados_Relacao_Salario_Contribuicao = 101273,
        E_FOLHA_Relatorio_Operacionais_Empregados_Requisicao = 101274,
        E_FOLHA_Relatorio_Operacionais_Empregados_Convocacao = 101275,
        E_FOLHA_Relatorio_Operacionais_Empregados_Termo_Quitacao_Anual = 101276,
        E_FOLHA_Relatorio_Operacionais_Empregados_Sintetico = 101241,
        E_FOLHA_Relatorio_Operacionais_Autonomos_Informativos = 101277,
        E_FOLHA_Relatorio_Operacionais_Terceiros_Processo_Trabalhista_Informativos = 101299,
        E_FOLHA_Relatorio_Operacionais_Cargos = 101243,
        E_FOLHA_Relatorio_Operacionais_Faixas_Salariais = 101244,
        E_FOLHA_Relatorio_Operacionais_Cartoes_Ponto = 101245,
        E_FOLHA_Relatorio_Operacionais_Departamentos = 101246,
        E_FOLHA_Relatorio_Operacionais_Atestados_Exames_Relacao_Cadastro_Exames = 101278,
        E_FOLHA_Relatorio_Operacionais_Atestados_Exames_Relacao_Atestado_Exames = 101279,
        E_FOLHA_Relatorio_Operacionais_Atestados_Exames_Requisicao_Atestados_Exames = 101280,
        E_FOLHA_Relatorio_Operacionais_Rubricas_Apontamento_Rubricas = 101281,
        E_FOLHA_Relatorio_Operacionais_Rubricas_Tabela_Rubricas = 101282,
        E_FOLHA_Relatorio_Rescisoes_Extratos_FGTS = 101172,
        E_FOLHA_Relatorio_Rescisoes_Aviso_Previo_Informativos = 101176,
        E_FOLHA_Relatorio_Rescisoes_Aviso_Previo_Documentos = 101177,
        E_FOLHA_Relatorio_Transferencias = 101120,
        E_FOLHA_Relatorio_Vales_Transporte_Lancamentos = 101178,
        E_FOLHA_Relatorio_Vales_Transporte_Recibo_Entrega_Lista = 101184,
        E_FOLHA_Relatorio_Vales_Transporte_Recibo_Entrega_Documentos = 101185,
        E_FOLHA_Relatorio_Vales_Transporte_Mapas_Compra_Analiticos = 101186,
        E_FOLHA_Relatorio_Vales_Transporte_Mapas_Compra_Sinteticos = 101187,
        E_FOLHA_Relatorio_Vales_Transporte_RIOCARD_Usuarios = 101188,
        E_FOLHA_Relatorio_Vales_Transporte_RIOCARD_Pedidos = 101189,
        E_FOLHA_Relatorio_Vales_Transporte_ASTRANSP_Pedidos = 101190,
        E_FOLHA_Relatorio_Vales_Transporte_VBServicos = 101183,
        E_FOLHA_Relatorio_Terceiros_RPCI = 101191,
        E_FOLHA_Relatorio_Terceiros_Pagamentos = 101192,
        E_FOLHA_Relatorio_Terceiros_Recebimentos = 101193,
        E_FOLHA_Relatorio_Terceiros_Relacoes = 101194,
        E_FOLHA_Relatorio_Beneficios_Alimentacao_Refeicao_Recibo = 101197,
        E_FOLHA_Relatorio_Beneficios_Alimentacao_Refeicao_Relacao = 101198,
        E_FOLHA_Relatorio_Beneficios_Alimentacao_Refeicao_Alelo = 101199,
        E_FOLHA_Relatorio_Beneficios_Plano_Saude_Relacao = 101200,
        E_FOLHA_Relatorio_Guias_GFIP_SEFIP_Normal = 101206,
        E_FOLHA_Relatorio_Guias_GFIP_SEFIP_Retificadora = 101207,
        E_FOLHA_Relatorio_Guias_GFIP_SEFIP_Acordo_Dissidio = 101208,
        E_FOLHA_Relatorio_Guias_GPS_Normal = 101209,
        E_FOLHA_Relatorio_Guias_GPS_Facultativo = 101210,
        E_FOLHA_Relatorio_Guias_GPS_Emissao_Segunda_Via = 101211,
        E_FOLHA_Relatorio_Guias_GRRF_Eletronica_Normal = 101212,
        E_FOLHA_Relatorio_Guias_GRRF_Eletronica_Retificadora = 101213,
        E_FOLHA_Relatorio_Guias_GRRF_Eletronica_Acordo_Dissidiol = 101214,
        E_FOLHA_Relatorio_Operacionais_Rubricas_Alteracoes_Automaticas = 101283,
        E_FOLHA_Relatorio_Operacionais_Rubricas_Relacoes = 101284,
        E_FOLHA_Relatorio_Operacionais_Atualizacoes_CTPS = 101249,
        E_FOLHA_Relatorio_Operacionais_Contabilizacoes = 101250,
        E_FOLHA_Relatorio_Operacionais_Desoneracoes = 101251,
        E_FOLHA_Relatorio_Operacionais_Provisoes = 101252,
        E_FOLHA_Relatorio_Operacionais_Provisao_Rescisoes = 101253,
        E_FOLHA_Relatorio_Operacionais_Sindicatos = 101254,
        E_FOLHA_Relatorio_Operacionais_Vale_Alimentacao_Recibo = 101285,
        E_FOLHA_Relatorio_Operacionais_Vale_Alimentacao_Relacao = 101286,
        E_FOLHA_Relatorio_Operacionais_Rubricas_Programadas = 101256,
        E_FOLHA_Relatorio_Operacionais_Quantidade_Empregados_Empregados = 101287,
        E_FOLHA_Relatorio_Operacionais_Quantidade_Empregados_Empregados_Situacao = 101288,
        E_FOLHA_Relatorio_Operacionais_Horarios = 101258,
        E_FOLHA_Relatorio_Operacionais_Ficha_Registro_Portaria41 = 101289,
        E_FOLHA_Relatorio_Guias_DARF_Normal = 101215,
        E_FOLHA_Relatorio_Guias_DARF_PIS_Sobre_Folha = 101216,
        E_FOLHA_Relatorio_Guias_DARF_Contribuicao_Previdenciaria = 101217,
        E_FOLHA_Relatorio_Guias_DARF_Emissao_Segunda_Via = 101218,
        E_FOLHA_Relatorio_Guias_Contribuicoes_Sindicais_Sindical = 101219,
        E_FOLHA_Relatorio_Guias_Contribuicoes_Sindicais_Diversas = 101220,
        E_FOLHA_Relatorio_Legais_RAIS_Arquivo = 101231,
        E_FOLHA_Relatorio_Legais_RAIS_Relatorio = 101232,
        E_FOLHA_Relatorio_Legais_DIRF_Arquivo = 101233,
        E_FOLHA_Relatorio_Legais_DIRF_Relatorio = 101234,
        E_FOLHA_Relatorio_Legais_CAGED_Arquivo = 101235,
        E_FOLHA_Relatorio_Legais_CAGED_Relatorio = 101236,
        E_FOLHA_Relatorio_Legais_PPP = 101224,
        E_FOLHA_Relatorio_Legais_MANAD = 101225,
        E_FOLHA_Relatorio_Operacionais_Ficha_Registro_Diversas = 101290,
        E_FOLHA_Relatorio_Operacionais_Grade_Contabil = 101260,
        E_FOLHA_Relatorio_Operacionais_Valores_Contabeis = 101261,
        E_FOLHA_Relatorio_Operacionais_Grade_Financeira = 101262,
        E_FOLHA_Relatorio_Operacionais_Resumo_Quantidades = 101263,
        E_FOLHA_Relatorio_Operacionais_Centro_Custos = 101264,
        /// <summary>
        /// These two codes, 101296 and 101298, sit on either side of 101297, which EDialogs uses.
        /// The two enums draw from one interleaved numbering, so a new code must be checked against
        /// both to stay distinct.
        /// </summary>
        E_FOLHA_eSocial_Qualificacao_Cadastral_Arquivo = 101296,
        E_FOLHA_eSocial_Qualificacao_Cadastral_Relacao = 101298,
        /// <summary>
        /// Lowest value in this enum, 101113; EDialogs holds the neighbouring 101114 and 101115.
        /// </summary>
        E_FOLHA_Movimento_Arquivo_CNAB_Abertura_Contas = 101113,
        /// <summary>
        /// The E_PONTO_ members run from 102041 to 102065 without gaps except 102047 and 102048,
        /// which EDialogs uses.
        /// </summary>
        E_PONTO_Relatorio_Apuracoes_Movimentos = 102041,
        E_PONTO_Relatorio_Apuracoes_Cartoes_Ponto = 102042,
        E_PONTO_Relatorio_Apuracoes_Bancos_Horas = 102043,
        E_PONTO_Relatorio_Apuracoes_Horas_Extras = 102044,
        E_PONTO_Relatorio_Apuracoes_Relacao_Horas = 102045,
        E_PONTO_Relatorio_Legais_Espelho_Ponto = 102046,
        E_PONTO_Relatorio_Afastamentos_Informativos = 102049,
        E_PONTO_Relatorio_Afastamentos_Documentos = 102050,
        E_PONTO_Relatorio_Operacionais_Empregados_Informativos = 102051,
        E_PONTO_Relatorio_Operacionais_Empregados_Documentos = 102052,
        E_PONTO_Relatorio_Operacionais_Empregados_Etiquetas = 102053,
        E_PONTO_Relatorio_Operacionais_Empregados_Relacoes = 102054,
        E_PONTO_Relatorio_Operacionais_Empregados_Revezamentos = 102055,
        E_PONTO_Relatorio_Operacionais_Cargos = 102056,
        E_PONTO_Relatorio_Operacionais_Departamentos = 102057,
        E_PONTO_Relatorio_Operacionais_Tabela_Rubricas = 102058,
        E_PONTO_Relatorio_Operacionais_Rubricas_Alteracoes_Altomaticas = 102059,
        E_PONTO_Relatorio_Operacionais_Sindicatos = 102060,
        E_PONTO_Relatorio_Operacionais_Reps = 102061,
        E_PONTO_Relatorio_Operacionais_Rubricas_Programadas = 102062,
        E_PONTO_Relatorio_Operacionais_Horarios = 102063,
        E_PONTO_Relatorio_Operacionais_Horas_Extras_Diferenciadas = 102064,
        /// <summary>
        /// Last member, 102065. A member appended after it without an initializer would become
        /// 102066, which neither enum uses at present.
        /// </summary>
        E_PONTO_Relatorio_Operacionais_Centros_Custos = 102065
    }



    /// <summary>
    /// Maps each dialog name to an integer code under the same rules as ERelatorios: explicit
    /// values, order irrelevant, no duplicates within the enum and none shared with ERelatorios.
    /// Because the sets are disjoint, Enum.IsDefined on EDialogs and on ERelatorios never both
    /// return true for one code.
    /// </summary>
    internal enum EDialogs
    {
        /// <summary>
        /// Members are not in numeric order: 101012 is declared further down, between 101297 and
        /// 101128. 101013 is used by neither enum.
        /// </summary>
        E_FOLHA_Propriedades_Gerais = 101008,
        E_FOLHA_Propriedades_por_Filal = 101009,
        E_FOLHA_Permissoes_Web = 101010,
        E_FOLHA_Email = 101011,
        E_FOLHA_Resumo_Quantidades = 101014,
        E_FOLHA_Avisos_Vencimentos = 101015,
        /// <summary>
        /// 101114 and 101115 follow 101113 from ERelatorios, so the three CNAB members are spread
        /// across both enums by number.
        /// </summary>
        E_FOLHA_Movimento_Arquivo_CNAB_Pagamentos = 101114,
        E_FOLHA_Movimento_Arquivo_CNAB_Holerites = 101115,
        E_FOLHA_eSocial_Qualificacao_Cadastral_Retorno = 101297,
        E_FOLHA_Ferramentas_Exportar_Para_Contabilidade = 101012,
        /// <summary>
        /// 101128 and 101129 carry Relatorio in their names yet are codes of this enum; no
        /// ERelatorios member uses them.
        /// </summary>
        E_FOLHA_Relatorio_Agrupamentos = 101128,
        E_FOLHA_Relatorio_Painel_PBI = 101129,
        /// <summary>
        /// These E_PONTO_ members use 102007 to 102014, skipping 102011 and 102012, which neither
        /// enum uses.
        /// </summary>
        E_PONTO_Propriedades_Gerais = 102007,
        E_PONTO_Propriedades_por_Filal = 102008,
        E_PONTO_Permissoes_Web = 102009,
        E_PONTO_Email = 102010,
        E_PONTO_Coleta_Automatica = 102013,
        E_PONTO_Avisos_Vencimentos = 102014,
        /// <summary>
        /// Although named as reports, these four members sit in EDialogs with codes 102047, 102048,
        /// 102070 and 102071. Their codes fall in the gaps of the ERelatorios numbering.
        /// </summary>
        E_PONTO_Relatorio_Legais_AFDT = 102047,
        E_PONTO_Relatorio_Legais_ACJEF = 102048,
        E_PONTO_Relatorio_Legais_AEJ = 102070,
        /// <summary>
        /// The trailing comma after the last member is allowed in C# and does not change any value.
        /// </summary>
        E_PONTO_Relatorio_Legais_AFD = 102071,
    }//EDialogs
}
