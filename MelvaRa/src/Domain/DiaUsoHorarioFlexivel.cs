/*
 * Holds a date paired with the time mark recorded for flexible-hours use that day; both are set
 * once in the constructor and are read-only afterwards.
 */
using System;
using ELDETEC.Radar.Ponto.Objetos;

namespace MelvaRa.Domain
{
    internal class DiaUsoHorarioFlexivel
    {
        public Marcacao MarcacaoUsoHorarioFlexivel { get; private set; }
        public DateTime Data { get; private set; }

        public DiaUsoHorarioFlexivel(DateTime data, Marcacao marcacaoUsoHorarioFlexivel)
        {
            MarcacaoUsoHorarioFlexivel = marcacaoUsoHorarioFlexivel;
            Data = data;
        }
    }
}
