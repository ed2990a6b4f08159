using System;
using System.Collections.Generic;
using WKCriptografia;

//-------------------------------------------------------------------
public class ConsolidacaoAnalyticsNet
{
    public UInt64 quantidadeExecucoes;
    public UInt32 controleContratoRadar;
}

//-------------------------------------------------------------------
public class ServidorColetaNet
{
    public string nomeAmigavel;
    public Int32 modulo;
}

//-------------------------------------------------------------------
public class OrigemColetaNet
{
    public string nomeAmigavel;
    public Int32 modulo;
}

//-------------------------------------------------------------------
public class AnalyticsNet
{
    public EOrigemColetaAnalytics ambienteColeta;

    // Versao Nativa:
    /// <summary>
    /// Mapa para guardar os dados consolidados de evento, servidor, interface, metodo, controlecontratoradar e a quantidade de execuções
    /// Chave primária: Codigo do Cliente (Dto web Percapita), 
    /// segunda chave: Mac Address (hardware),
    /// terceira chave: String da coleta (a separação é feita por &), 
    /// quarta chave: String da coleta com o valor criptografado, 
    /// quinta chave: Codigo do ambiente de origem de coleta (Dto web Origem de coleta), 
    /// sexta chave: Código do controleContratoRadar
    /// </summary>
    public Dictionary<UInt32, Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<UInt32, ConsolidacaoAnalyticsColetaNet>>>>>> mapDadosConsolidados;

    /// <summary>
    /// Mapa para guardar nome amigável dos servidores de maneira temporária
    /// </summary>
    public Dictionary<string, ServidorColetaNet> mapServidoresColeta;

    /// <summary>
    /// Mapa para guardar o nome amigável por ordem de Origem de Coleta, para ele serão puxadas os termos sendo substituidos um por um nas strings do mapDadosConsolidados
    /// </summary>
    public Dictionary<string, OrigemColetaNet> mapOrigensColeta;

    public string[] listaNomeInterface;
    public string[] listaNomeMetodo;

    //-------------------------------------------------------------------
    public AnalyticsNet()
    {
        // The maps are created here so callers can add entries without null checks.
        mapDadosConsolidados = new Dictionary<UInt32, Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<UInt32, ConsolidacaoAnalyticsColetaNet>>>>>>();
        mapServidoresColeta = new Dictionary<string, ServidorColetaNet>();
        mapOrigensColeta = new Dictionary<string, OrigemColetaNet>();
    }
}

//-------------------------------------------------------------------
public class AnalyticsEventoNet
{
    public EOrigemColetaAnalytics ambienteColeta;

    /// <summary>
    /// Mapa para guardar os dados consolidados de evento, servidor, interface, metodo, controlecontratoradar e a quantidade de execuções
    /// Chave primária: Codigo do Cliente (Dto web Percapita), 
    /// segunda chave: Codigo do Evento, 
    /// terceira chave: String da coleta (a separação é feita por model.DadosSeparador.CHAR_QUEBRA_LINHA), 
    /// quarta chave: Codigo do ambiente de origem de coleta (Dto web Origem de coleta), 
    /// quinta chave: Código do controleContratoRadar
    /// </summary>
    public Dictionary<UInt32, Dictionary<UInt32, Dictionary<string, Dictionary<UInt32, ConsolidacaoAnalyticsColetaNet>>>> mapDadosConsolidados;

    /// <summary>
    /// Mapa para guardar o nome amigável por ordem de Origem de Coleta, para ele serão puxadas os termos sendo substituidos um por um nas strings do mapDadosConsolidados
    /// </summary>
    public Dictionary<string, OrigemColetaNet> mapOrigensColeta;

    //-------------------------------------------------------------------
    public AnalyticsEventoNet()
    {
        mapDadosConsolidados = new Dictionary<UInt32, Dictionary<UInt32, Dictionary<string, Dictionary<UInt32, ConsolidacaoAnalyticsColetaNet>>>>();
        mapOrigensColeta = new Dictionary<string, OrigemColetaNet>();
    }
}

//-------------------------------------------------------------------
public class AnalyticsWebServiceNet
{
    public EOrigemColetaAnalytics ambienteColeta;

    // Versao Webservice:
    /// <summary>
    /// Mapa para guardar os dados consolidados de módulo,  e a quantidade de execuções
    /// Chave primária: Codigo do Cliente (Dto web Percapita),
    /// segunda chave: Id do módulo, 
    /// terceira chave: Nome da Rota
    /// quarta chave: Timestemp, já acertado da data atual do Webservice para exibir no dia de acordo com o fuso horário do cliente
    /// </summary>
    public Dictionary<uint, Dictionary<uint, Dictionary<string, Dictionary<DateTime, ConsolidacaoAnalyticsNet>>>> mapDadosConsolidados;

    /// <summary>
    /// Mapa para guardar a lista de nomes das rotas por módulo, para ter uma maior rastreabilidade de erros
    /// Chave: Codigo do Cliente (Dto web Percapita),
    /// Valor: Lista de Códigos de módulos
    /// </summary>
    public Dictionary<uint, List<string>> mapModuloRotas;

    //-------------------------------------------------------------------
    public AnalyticsWebServiceNet()
    {
        mapDadosConsolidados = new Dictionary<uint, Dictionary<uint, Dictionary<string, Dictionary<DateTime, ConsolidacaoAnalyticsNet>>>>();
        mapModuloRotas = new Dictionary<uint, List<string>>();
    }
}

//-------------------------------------------------------------------
public class AnalyticsMenuNet
{
    public EOrigemColetaAnalytics ambienteColeta;

    // Versao Menu:
    /// <summary>
    /// Mapa para guardar os dados consolidados do menu, submenu e a quantidade de execuções
    /// Chave primária: Cliente que executou a rotina, 
    /// segunda chave: Nome do menu, 
    /// terceira chave: Caminho, 
    /// quarta chave: Controle Contrato Radar
    /// </summary>
    public Dictionary<UInt32, Dictionary<string, Dictionary<string, Dictionary<UInt32, ConsolidacaoAnalyticsMenuNet>>>> mapDadosConsolidados;

    /// <summary>
    /// Vetor de caminhos do menu para comparação
    /// </summary>
    public string[] listaCaminhoMenu;

    /// <summary>
    /// Vetor de nomes de menu para comparação
    /// </summary>
    public string[] listaNomeMenu;

    //-------------------------------------------------------------------
    public AnalyticsMenuNet()
    {
        mapDadosConsolidados = new Dictionary<UInt32, Dictionary<string, Dictionary<string, Dictionary<UInt32, ConsolidacaoAnalyticsMenuNet>>>>();
    }
}

/// <summary>
/// Report usage grouped by client, module, action path and contract control code.
/// </summary>
public class AnalyticsRelatorioNet
{
    public EOrigemColetaAnalytics ambienteColeta;

    /// <summary>
    /// Mapa para guardar os dados consolidados de relatório, tipo de ação, ação executada e a quantidade de execuções
    /// Chave primária: Cliente que executou a rotina, 
    /// segunda chave: Código do módulo de coleta (api_wkfdp.h), 
    /// terceira chave: Caminho da ação de relatório, o nome é mais intuitivo, o caminho é para colocar no find para encontrar a string, 
    /// quarta chave: Controle Contrato Radar
    /// </summary>
    public Dictionary<UInt32, Dictionary<UInt32, Dictionary<string, Dictionary<UInt32, ConsolidacaoAnalyticsColetaNet>>>> mapDadosConsolidados;

    /// <summary>
    /// Mapa de módulos, Chave: código do módulo de coleta (api_wkfdp.h), Valor: Lista de paths (visualizar, excel, ods, impressao, pdf, etc.)
    /// </summary>
    public Dictionary<UInt32, List<string>> mapModuloRelatorios;

    //-------------------------------------------------------------------
    public AnalyticsRelatorioNet()
    {
        mapDadosConsolidados = new Dictionary<UInt32, Dictionary<UInt32, Dictionary<string, Dictionary<UInt32, ConsolidacaoAnalyticsColetaNet>>>>();
        mapModuloRelatorios = new Dictionary<UInt32, List<string>>();
    }
}

//-------------------------------------------------------------------
public class HardwareColetaNet
{
    /// <summary>
    /// Holds a boxed value type, so reading it needs a cast to the concrete type.
    /// </summary>
    public System.ValueType dataColeta;
    public UInt64 tamanhoTotalDisco = 0;
    public UInt64 tamanhoDisponivelDisco = 0;
    public UInt32 tipoDisco = 0;
    public UInt32 controleContratoRadar = 0;

    public UInt32 versaoWindowsMajor = 0;
    public UInt32 versaoWindowsMinor = 0;
    public UInt32 versaoWindowsBuild = 0;
    public UInt32 resolucaoMonitorX = 0;
    public UInt32 resolucaoMonitorY = 0;
    public bool windowsServer;
    public bool servidor;
}

//-------------------------------------------------------------------
public class AnalyticsHardwareNet
{
    public EOrigemColetaAnalytics ambienteColeta;

    /// <summary>
    /// Mapa para guardar os dados consolidados de hardware
    /// Chave primária: Codigo do Cliente (Dto web Percapita), 
    /// segunda chave: MacAddress, 
    /// </summary>
    public Dictionary<uint, Dictionary<string, HardwareColetaNet>> mapDadosConsolidados;

    //-------------------------------------------------------------------
    public AnalyticsHardwareNet()
    {
        mapDadosConsolidados = new Dictionary<uint, Dictionary<string, HardwareColetaNet>>();
    }
}

//-------------------------------------------------------------------
public class AnalyticsServidor
{
    public string NomeServidor;
    public string SiglaModulo;
}

//-------------------------------------------------------------------
public class AnalyticsInterface
{
    public AnalyticsServidor Servidor;
    public string NomeInterface;
}

//-------------------------------------------------------------------
public class AnalyticsMetodo
{
    public AnalyticsInterface Interface;
    public string NomeMetodo;
}

//-------------------------------------------------------------------
public class AnalyticsEvento
{
    public int EventoID;
    public string Descricao;
}

//-------------------------------------------------------------------
public class AnalyticsConfiguracaoHardware
{
    public string MacAddress;
    public int CodigoClienteWKBanco;
    public System.ValueType DataUltimaColeta;
}
