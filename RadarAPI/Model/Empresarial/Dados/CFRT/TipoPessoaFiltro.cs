namespace Radar.API.Model.Empresarial.Dados.CFRT;

public enum TipoPessoaFiltro : ushort
{
    Todos = 0,
    /// <summary>
    /// Same numbers as TipoPessoa, so a cast keeps the meaning.
    /// </summary>
    Fisica = 1,
    Juridica = 2,
}
