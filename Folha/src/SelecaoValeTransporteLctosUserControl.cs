/*
 * Collects the filter for a transport voucher entries report: month, company, transport line,
 * employee ordering and selected employees, across two tabs. ValeTransporteFiltro builds a filter
 * from the current field values, and InicializaControles loads one back into the fields.
 * BuscaMensagemErro and ControleValido apply the same two checks in the same order, the first
 * returning the message text and the second showing it, so a change to one belongs in both.
 */
using System;
using System.Windows.Forms;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Relatorio;
using ELDETEC.Radar.Folha.Relatorio.Leiaute;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;
using WK.Windows.Forms;
using Folha.Relatorio.WinForms;
using WK;

namespace Folha
{
    public partial class SelecaoValeTransporteLctosUserControl : DataUserControl
    {
        public SelecaoValeTransporteLctosUserControl()
        {
            InitializeComponent();
            // Only company-type third parties are offered. This must follow InitializeComponent,
            // which creates the text box.
            terceiroTextBox.Filtro.TipoTerceiro = TipoTerceiro.Empresa;
        }

        public RelatorioLancamentoVTFiltro ValeTransporteFiltro
        {
            get
            {
                // Each read builds a new filter, so changing the returned object does not change
                // the control.
                RelatorioLancamentoVTFiltro filtro = new RelatorioLancamentoVTFiltro();
                // Company and line are optional. With nothing selected, their ids stay unset on
                // the filter.
                if (terceiroTextBox.TerceiroSelecionado != null)
                    filtro.IdEmpresa = terceiroTextBox.TerceiroSelecionado.Id;
                if (linhaTransporteTextBox.LinhaTransporteSelecionada != null)
                    filtro.IdLinha = linhaTransporteTextBox.LinhaTransporteSelecionada.Id;
                filtro.Periodo = periodoTextBox.MesAno;
                filtro.IdsFuncionarios = selecaoFuncionariosControl.Selecionados;
                filtro.TipoOrdenacaoFuncionario = tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado;
                return filtro;
            }
        }

        /// <summary>
        /// Checks the month, then the employees. The first failure warns, focuses that field and
        /// returns false, so base validation runs only when both pass.
        /// </summary>
        public void InicializaControles(RelatorioLancamentoVTFiltro filtro)
        {
            // Loads a saved filter into the fields, the reverse of ValeTransporteFiltro.
            terceiroTextBox.IdRegistroSelecionado = filtro.IdEmpresa;
            linhaTransporteTextBox.IdRegistroSelecionado = filtro.IdLinha;
            // A null period becomes MesAno.MinValue, which both checks below treat as no period
            // entered.
            periodoTextBox.MesAno = filtro.Periodo ?? MesAno.MinValue;
            // Null employee ids become an empty array, so a filter without employees fails the
            // employee check.
            selecaoFuncionariosControl.Selecionados = filtro.IdsFuncionarios ?? new uint[0];
            tipoOrdenacaoFuncionarioComboBox.TipoOrdenacaoFuncionarioSelecionado = filtro.TipoOrdenacaoFuncionario;
        }

        public string BuscaMensagemErro()
        {
            // The month is checked first, so with neither month nor employees only the period
            // message is returned. An empty string means both checks passed.
            if (periodoTextBox.MesAno == MesAno.MinValue)
                return "O período deve ser informado.";
            if (selecaoFuncionariosControl.Selecionados.Length == 0)
                return String.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela);
            return string.Empty;
        }

        internal bool ControleValido()
        {
            if (periodoTextBox.MesAno == MesAno.MinValue)
            {
                MessageBox.Show("O período deve ser informado.", "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                periodoTextBox.Focus();
                return false;
            }
            if (selecaoFuncionariosControl.Selecionados.Length == 0)
            {
                MessageBox.Show(String.Format("Nenhum {0} foi selecionado", Funcionario.DescricaoTela), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                selecaoFuncionariosControl.Focus();
                return false;
            }
            // The base validation runs only after both local checks pass.
            return base.OnControleValido();
        }
    }
}
