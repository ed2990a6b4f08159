/*
 * Lists a CAGED report's employee situations, each with a display label.
 */
namespace Folha.Relatorios
{
    public enum TipoSituacaoFuncionarioCAGED
    {
        [WK.EnumDescricao("(Nenhum)")]
        Nenhum = 0,
        [WK.EnumDescricao("Admissões")]
        Admitido = 1,
        [WK.EnumDescricao("Demissões")]
        Demitido = 2,
    }
}
