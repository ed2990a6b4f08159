/*
 * Provides a layout-selection form whose only filter is the set of employees chosen in the base
 * class's SelecaoFuncionariosControl. GetFiltroRelatorio and SetFiltro expose the typed Filtro
 * property as plain object for the automatic-export interface.
 */
using System;
using System.Windows.Forms;

using ELDETEC.Radar.Windows;

namespace Folha.Relatorios
{
    internal sealed class SelecaoLeiauteSalarioContribuicaoForm : SelecaoLeiauteForm,
        ELDETEC.Radar.Windows.ExportacaoAutomatica.ISelecaoLeiauteExportacaoAutomatica, ISelecaoLeiauteForm
    {
        public ELDETEC.Radar.Folha.Biz.Relatorio.FiltroSalarioContribuicao Filtro
        {
            get
            {
                // Each read builds a new filter from the current selection.
                return new ELDETEC.Radar.Folha.Biz.Relatorio.FiltroSalarioContribuicao
                {
                    IdsFuncionarios = SelecaoFuncionariosControl.Selecionados
                };
            }
            set
            {
                // When SelecaoFuncionariosControl is null, the assignment is ignored.
                if (SelecaoFuncionariosControl != null)
                {
                    SelecaoFuncionariosControl.Selecionados = value.IdsFuncionarios;
                }
            }
        }

        /// <summary>
        /// The first and third base options are true here, unlike in the grade and value forms.
        /// </summary>
        public SelecaoLeiauteSalarioContribuicaoForm()
            : base(true, false, true,
                   false, true, false,
                   false)
        {
        }

        public object GetFiltroRelatorio()
        {
            return Filtro;
        }

        public string BuscaMensagemErro()
        {
            return String.Empty;
        }

        /// <summary>
        /// Any argument that is not a FiltroSalarioContribuicao makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public void SetFiltro(object filtro)
        {
            Filtro = (ELDETEC.Radar.Folha.Biz.Relatorio.FiltroSalarioContribuicao)filtro;
        }
    }
}
