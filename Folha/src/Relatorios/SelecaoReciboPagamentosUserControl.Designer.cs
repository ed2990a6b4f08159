namespace Folha.Relatorios
{
    partial class SelecaoReciboPagamentosUserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox ordenarCentroCustoCheckBox;
        private ELDETEC.Radar.Windows.TipoFolhaComboBox tipoFolhaComboBox;
        private WK.Windows.Forms.CompetenciaTextBox competenciaCalculoTextBox;
        private System.Windows.Forms.CheckBox listarRateioCheckBox;
        private System.Windows.Forms.CheckBox desconsiderarFolhaZeradaCheckBox;
        private System.Windows.Forms.Label labelTipoFolha;
        private System.Windows.Forms.Label labelCompetencia;
        private ELDETEC.Radar.Windows.TipoOrdenacaoFuncionarioComboBox tipoOrdenacaoFuncionarioComboBox;
        private ELDETEC.Radar.Windows.TipoOrdenacaoEventoComboBox tipoOrdenacaoEventoComboBox;
        private System.Windows.Forms.CheckBox somenteFolhasIRRFCheckBox;
        private System.Windows.Forms.CheckBox separarRelatoriosPorEmpresaCheckBox;
        private WK.Windows.Forms.WKToolTipLabel labelReferenciaDescricao;
        private ELDETEC.Radar.Windows.CalculoTextBox competenciaTextBox;
        private System.Windows.Forms.Label referenciaLabel;
        private ELDETEC.Radar.Windows.MascaraTextBox codigoTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ordenarDepartamentoCheckBox;
        private System.Windows.Forms.Label label1;
        private ELDETEC.Radar.Windows.TipoMotivoComplementarComboBox tipoMotivoComplementarComboBox;
        private System.Windows.Forms.Label labelMotivoInterno;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelBanco;
        private ELDETEC.Radar.Windows.PortadoresTextBox bancoPortadoresTextBox;
        private WK.Windows.Forms.WKToolTipLabel descricaoBancoLabel;
    }
}
