/*
 * Holds a FiltroEmissaoDARF and a FiltroIRRF together in one serializable object, the filter kept
 * in memory for DARF emission.
 */
#pragma warning disable 1591
namespace Folha.Relatorios
{
    using System;
    using ELDETEC.Radar.Folha.Objetos;
    
    /// <summary>
    /// Informações em memória sobre o filtro utilizado na emissão da DARF.
    /// </summary>
    [Serializable]
    public class FiltroDARF
    {
        public FiltroDARF() { }
        /// <summary>
        /// Copies both properties from src as they stand, so a null src throws
        /// NullReferenceException.
        /// </summary>
        public FiltroDARF(FiltroDARF src)
        {
            this.FiltroEmissaoDARF = src.FiltroEmissaoDARF;
            this.FiltroIRRF = src.FiltroIRRF;
        }

        public FiltroDARF(FiltroEmissaoDARF filtroEmissaoDARF, FiltroIRRF filtroIRRF)
        {
            this.FiltroEmissaoDARF = filtroEmissaoDARF;
            this.FiltroIRRF = filtroIRRF;
        }

        public FiltroEmissaoDARF FiltroEmissaoDARF { get; set; }
        public FiltroIRRF FiltroIRRF { get; set; }
    }
}
