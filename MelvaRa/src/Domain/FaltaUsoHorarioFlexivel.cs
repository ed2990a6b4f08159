/*
 * Holds the Marcacao entries behind one FaltaUsoHorarioFlexivel fault and renders them as one line
 * of text: a fixed prefix followed by each entry's date and HH:mm time.
 */
using System.Collections.Generic;
using System.Text;
using WK;
using ELDETEC.Radar.Ponto.Objetos;

namespace MelvaRa.Domain
{
    internal class FaltaUsoHorarioFlexivel : FaltaPremio
    {
        private readonly IList<Marcacao> marcacoes;

        public FaltaUsoHorarioFlexivel()
        {
            marcacoes = new List<Marcacao>();
        }

        public FaltaUsoHorarioFlexivel(IEnumerable<Marcacao> marcacoes)
        {
            // Copies the sequence into a new list, so a lazy query passed in, as
            // HorarioFlexivelService does, is evaluated once here, and later changes to the source
            // do not reach this fault.
            this.marcacoes = new List<Marcacao>(marcacoes);
        }

        public void AdicionaMarcacao(Marcacao marcacao)
        {
            marcacoes.Add(marcacao);
        }

        public override string Descricao
        {
            get
            {
                var descricao = new StringBuilder();
                descricao.Append("Hor. Flex: ");

                foreach (Marcacao marcacao in marcacoes)
                {
                    // Each entry adds its date and time followed by a space, so the text ends with
                    // a trailing space; with no entries only the prefix is returned.
                    descricao.Append(string.Format("{0} {1} ", StringHelper.FormatDateTimeToString(marcacao.Data), marcacao.Data.ToString("HH:mm")));	
                }

                return descricao.ToString();
            }
        }
    }
}
