/*
 * Specializes the generic filter form for LancamentoValeTransporteColetivo entries, adding only a
 * fixed filter title and an Id-based key; everything else is inherited from RadarDataFormFiltro.
 */
using System;
using System.ComponentModel.Design;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Windows;
using ELDETEC.Radar.Windows;
using WK.Windows;

namespace FPLancVT
{
    public class ValeTransporteMainForm : RadarDataFormFiltro<LancamentoValeTransporteColetivo>
    {
        protected override string TituloFiltro
        {
            get { return "Filtro de Vales-Transporte"; }
        }

        /// <summary>
        /// The key is the entry's Id alone, so any two entries with equal Id yield equal keys.
        /// </summary>
        public override Func<LancamentoValeTransporteColetivo, IComparable> ChaveAlteracaoFiltro
        {
            get { return x => x.Id; }
        }

        public ValeTransporteMainForm()
        {
        }
    }
}
