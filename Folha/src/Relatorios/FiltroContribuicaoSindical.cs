/*
 * Serializable snapshot of the union contribution report filter, built by
 * SelecaoContribuicaoSindicalForm so its choices can be stored and read back as one object.
 */
#region Usings

using System;
using ELDETEC.Radar.Objetos;

#endregion

namespace Folha.Relatorios
{
    [Serializable]
    public class FiltroContribuicaoSindical
    {
        #region Properties

        public ushort IdSindicato { get; set; }

        public ushort IdFilial { get; set; }

        public int Exercicio { get; set; }

        public decimal CapitalSocialFaturamento { get; set; }

        /// <summary>
        /// Holds only the id of the selected calculation, and 0 when none is selected, because the
        /// form's Filtro getter maps a null Calculo to 0.
        /// </summary>
        public uint IdCalculo { get; set; }

        public DateTime DataPagamento { get; set; }

        public TipoSindicato TipoSindicato { get; set; }

        #endregion
    }
}
