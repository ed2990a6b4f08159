/*
 * Base type for every fault added to an InformacaoPremio; each subclass supplies its own Descricao
 * text.
 */
namespace MelvaRa.Domain
{
    internal abstract class FaltaPremio
    {
        public abstract string Descricao { get; }
    }
}
