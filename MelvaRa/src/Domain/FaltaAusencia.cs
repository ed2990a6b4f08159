/*
 * An absence against the bonus, described from one time mark: the helper's text for the mark's
 * date, then "Hor. Obrg:" and the mark's own time as HH:mm.
 */
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Objetos;

namespace MelvaRa.Domain
{
    internal class FaltaAusencia : FaltaPremio
    {
        private readonly Marcacao marcacaoAusencia;

        public FaltaAusencia(Marcacao marcacaoAusencia)
        {
            this.marcacaoAusencia = marcacaoAusencia;
        }

        public override string Descricao
        {
            get { return string.Format("{0}Hor. Obrg: {1}", StringHelper.FormatDateTimeToString(marcacaoAusencia.Data), marcacaoAusencia.Data.ToString("HH:mm")); }
        }
    }
}
