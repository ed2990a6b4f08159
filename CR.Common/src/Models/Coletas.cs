using System;

namespace CR.Common.Models
{
    /// <summary>
    /// Pré-requisitos de coleta: 
    /// Informações Básicas | 
    /// Maquina | 
    /// ErrorRDP |
    /// PerdaConexaoWS (cliente disparou BeginAcess mas deu timeout no Service Proxy antes de retornar a conexão) | 
    /// PreConexao (Endpoint selecionado e proxy chamou o BeginAcess do WS.RemoteAppProvider): Formará a CR.Master com WK.Atendente e .rdp 
    ///     (PRECONEXAO - Server respondeu a resolução do servidor com sucesso mas não tem RemoteApp habilidado (ou não tratamos o erro atual)
    ///     (TIMEOUT - Servidor com RemoteApp habilitado respondeu a resolução do servidor mas demorou muito.
    /// ConexaoInicial (cliente disparou CONECTAR mas falhou a etapa de seleção de endpoint)
    /// </summary>
    [Flags]
    public enum Coletas : Int64
    {
        Nenhum = 0L,
        ConexaoInicial = 1L,
        Maquina = 2L,
        ErroRDP = 4L,
        PerdaConexaoWS = 8L,
        PreConexao = 16L,
        Conexoes = 32L,
        Desconexoes = 64L,
        PerdaSessao = 128L
    }
}
