// ReSharper disable once CheckNamespace
// Deve aparecer como namespace do nome da classe
namespace Folha.Relatorio
{
    /// <summary>
    /// The numeric values 0–2 may be persisted or compared, so keep them stable when adding
    /// entries.
    /// </summary>
    public enum TipoRelatorioEventoCalculado
    {
        [WK.EnumDescricao("Relatorio de Eventos Calculados")] RelEveCalculado = 0,
        [WK.EnumDescricao("Ficha Financeira Emp x Evento Calculado")] FichaFinanceiraPorFuncionario = 1,
        [WK.EnumDescricao("Ficha Financeira Evento Calculado x Emp")] FichaFinanceiraPorEventoCalculado = 2
    }
}
