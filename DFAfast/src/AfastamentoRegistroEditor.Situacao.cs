using ELDETEC.Radar.Objetos;

namespace DFAfast
{
  public sealed partial class AfastamentoRegistroEditor
  {
    /// <summary>
    /// The situation of the id, kept in DictSituacao; an id that no longer reads gives an empty
    /// situation (of type Trabalho), so the rules that look at its type do nothing.
    /// </summary>
    private Situacao LeSituacao(ushort idSituacao)
    {
      Situacao situacao;
      if (!DictSituacao.TryGetValue(idSituacao, out situacao))
      {
        situacao = SituacaoBiz.Le(idSituacao) ?? new Situacao();
        DictSituacao[idSituacao] = situacao;
      }
      return situacao;
    }
  }
}
