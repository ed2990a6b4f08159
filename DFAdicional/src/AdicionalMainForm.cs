/*
 * Adapts the generic filtered radar data form to Adicional records by supplying a fixed filter
 * title and each record's Id as its comparison key.
 */
using System;
using System.Windows.Forms;

using ELDETEC.Radar.Objetos;

using ELDETEC.Radar.Windows;


namespace DFAdicional
{
    /// <summary>
    /// Formulário principal do repositório Adicional.
    /// </summary>
    internal class AdicionalMainForm : RadarDataFormFiltro<Adicional>
    {
        protected override string TituloFiltro
        {
            get { return "Filtro de Adicionais"; }
        }
        /// <summary>
        /// The lambda returns Id as an IComparable, so the base form compares these keys.
        /// </summary>
        public override Func<Adicional, IComparable> ChaveAlteracaoFiltro
        {
            get { return x => x.Id; }
        }

    }
}
