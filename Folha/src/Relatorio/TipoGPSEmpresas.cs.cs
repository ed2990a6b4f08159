// ReSharper disable once CheckNamespace
namespace Folha.Relatorio
{
    /// <summary>
    /// Enum values 0 to 6, each with an EnumDescricao display text; Nenhum = 0 is also the value an
    /// unset field of this type holds by default.
    /// </summary>
    public enum TipoGPSEmpresas
    {
        [ELDETEC.EnumDescricao("(Nenhum)")] Nenhum = 0,
        [ELDETEC.EnumDescricao("Em Branco")] EmBranco = 1,
        [ELDETEC.EnumDescricao("Completa")] Completa = 2,
        [ELDETEC.EnumDescricao("Patronal")] Patronal = 3,
        [ELDETEC.EnumDescricao("Segurados")] Segurados = 4,
        [ELDETEC.EnumDescricao("Doméstica")] Domestica = 5,
        [ELDETEC.EnumDescricao("Produtor Rural")] ProdutorRural = 6
    }
}
