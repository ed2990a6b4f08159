/*
 * Wraps a FaltaPremio as the row object for the report's subordinate lines and exposes only
 * Descricao, which is empty for a null entry. Instances come only from FromFaltaPremio, because
 * the constructor is private.
 */
using MelvaRa.Domain;

namespace MelvaRa
{
    internal class FaltaPremioModel
    {
        readonly FaltaPremio faltaPremio;

        public string Descricao
        {
            get { return faltaPremio == null ? string.Empty : faltaPremio.Descricao; }
        }

        public static FaltaPremioModel FromFaltaPremio(FaltaPremio faltaPremio)
        {
            return new FaltaPremioModel(faltaPremio);
        }

        private FaltaPremioModel(FaltaPremio faltaPremio)
        {
            this.faltaPremio = faltaPremio;
        }
    }
}
