/*
 * Fichários report form. It inherits all its behavior and only supplies "FNI" as the key for
 * saving and reading its Parametros filter.
 */
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using System.Windows.Forms;

namespace Folha.Relatorios
{
    /// <summary>
    /// Form para relatório de Fichários
    /// </summary>
    internal sealed class SelecaoLeiauteRelatorioFichariosForm : SelecaoLeiauteFuncionarioParametrosForm
    {
        public override string FuncaoDocumento
        {
            get
            {
                return "FNI";
            }
        }

        public SelecaoLeiauteRelatorioFichariosForm()
            : base()
        { }
    }
}
