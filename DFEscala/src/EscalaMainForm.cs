using System;

using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;

namespace DFEscala
{
    /// <summary>
    /// Summary description for EscalaForm.
    /// </summary>
    public class EscalaMainForm : RadarDataFormFiltro<Escala>
    {
        #region Propriedades
        /// <summary>
        /// Titulo do formulario de filtro
        /// </summary>
        protected override string TituloFiltro
        {
            get { return "Filtro de Escalas"; }
        }
        #endregion
        /// <summary>
        /// Funcao que especifica o campo que determina a alteração do filtro
        /// </summary>
        public override Func<Escala, IComparable> ChaveAlteracaoFiltro
        {
            // Rows are matched by Id when deciding whether the filter result changed, so two
            // rotations with the same Id count as the same entry.
            get { return x => x.Id; }
        }
    }
}
