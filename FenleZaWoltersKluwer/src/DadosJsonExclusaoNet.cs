using FenleZaWoltersKluwer;
using Newtonsoft.Json;
using System.Collections.Generic;

/// <summary>
/// Classe de exclusão a ser enviada
/// </summary>
public class DadosJsonExclusaoNet : DadosWoltersKluwerBaseNet
{
    /// <summary>
    /// Ano de exclusão
    /// </summary>
    public ulong anoMovimento;

    /// <summary>
    /// Entity de exclusão
    /// </summary>
    public List<DadosExclusaoLancamentoNet> entity;
}
