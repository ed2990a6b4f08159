/*
 * Contracts report form. All of its behavior comes from SelecaoLeiauteFuncionarioParametrosForm;
 * it only supplies "CO2" as the key under which its Parametros filter is saved and read.
 */
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Relatorio.Leiaute;
using System.Windows.Forms;
using static ELDETEC.Radar.Windows.Relatorio.Leiaute.DocumentoFuncionarioBase;
using ELDETEC.Radar.Windows.Relatorio.Leiaute;

namespace Folha.Relatorios
{
    /// <summary>
    /// Form para relatório de Contratos
    /// </summary>
    internal sealed class SelecaoLeiauteRelatorioContratosForm : SelecaoLeiauteFuncionarioParametrosForm
    {
        public override string FuncaoDocumento
        {
            get
            {
                return "CO2";
            }
        }

        public SelecaoLeiauteRelatorioContratosForm()
            : base()
        { }
    }
}
