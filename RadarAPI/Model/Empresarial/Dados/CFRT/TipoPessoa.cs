/*
 * Person kind: individual (1) or legal entity (2).
 */
namespace Radar.API.Model.Empresarial.Dados.CFRT;

public enum TipoPessoa : ushort
{
    Fisica = 1,
    Juridica = 2,
}
