namespace Folha {
    using ELDETEC.Radar.Folha.Objetos;
    using ELDETEC.Radar.Objetos;

    // The Relação de IRRF's panel (Relatorios/SelecaoRelacaoIRRFUserControl) shows a remembered filter through
    // these (TipoFolha/SetTipoFolha: SelecaoIRRFUserControl.TipoFolha.cs); no part holds them.
    public partial class SelecaoIRRFUserControl {
        /// <summary>Checks the categories of the flags among those the kind of pay sheet enables.</summary>
        public void SetTipoFiltroAcumulador(TipoFiltroAcumulador tipos) {
            salariosCheckBox.Checked = salariosCheckBox.Enabled && (tipos & TipoFiltroAcumulador.SALARIOS) == TipoFiltroAcumulador.SALARIOS;
            feriasCheckBox.Checked = feriasCheckBox.Enabled && (tipos & TipoFiltroAcumulador.FERIAS) == TipoFiltroAcumulador.FERIAS;
            decimoTerceiroCheckBox.Checked = decimoTerceiroCheckBox.Enabled && (tipos & TipoFiltroAcumulador.DECIMO_TERCEIRO) == TipoFiltroAcumulador.DECIMO_TERCEIRO;
            participacaoCheckBox.Checked = participacaoCheckBox.Enabled && (tipos & TipoFiltroAcumulador.PARTICIPACAO) == TipoFiltroAcumulador.PARTICIPACAO;
        }

        public void SetListarRateio(bool listar) {
            listarRateiocheckBox.Checked = listar;
        }
    }
}
