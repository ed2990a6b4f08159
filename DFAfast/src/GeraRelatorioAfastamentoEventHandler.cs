/*
 * Defines the callback shape, which takes an AfastamentoFiltro and a chosen LeiauteSelecionado.
 */
using ELDETEC.Radar.Objetos;
using LeiauteSelecionado = ELDETEC.Radar.Windows.SelecaoLeiauteForm.LeiauteSelecionado;

namespace DFAfast
{
    internal delegate void GeraRelatorioAfastamentoEventHandler(AfastamentoFiltro filtro, LeiauteSelecionado selecionado);
}
