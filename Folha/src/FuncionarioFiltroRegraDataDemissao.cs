/*
 * Accepts an employee who is not dismissed, or who was dismissed on or after the configured date.
 * A dismissed employee who fails that check still passes if it has complementary termination dates
 * in the configured date's month. Leaving the date at DateTime.MinValue skips the comparison.
 */
using System;
using ELDETEC.Radar.Objetos;

namespace Folha {
    /// <summary>
    /// Classe que representa a regra de comparação com data de demissão.
    /// </summary>
    [Serializable()]
    public class FuncionarioFiltroRegraDataDemissao : ELDETEC.FiltroBase, ELDETEC.Radar.Objetos.IRegraFiltroFuncionario, WK.IFiltro {

        private DateTime dataDemissao = DateTime.MinValue;
        public DateTime DataDemissao {
            get {
                return this.dataDemissao;
            }
            set {
                this.dataDemissao = value;
            }
        }

        private TipoRegraFiltroFuncionario tipoRegra = TipoRegraFiltroFuncionario.PorDataHora;
        public ELDETEC.Radar.Objetos.TipoRegraFiltroFuncionario TipoRegra {
            get { return tipoRegra; }
            set { tipoRegra = value; }
        }

        public FuncionarioFiltroRegraDataDemissao() { }
        public FuncionarioFiltroRegraDataDemissao(DateTime dataDemissaoAConsiderar) {
            dataDemissao = dataDemissaoAConsiderar;
        }

        bool ELDETEC.IFiltro.EhValido(object item) {
            // Items must be FuncionarioSimplificado for the cast to succeed.
            return this.EhValido((FuncionarioSimplificado)item);
        }

        public bool EhValido(FuncionarioSimplificado func) {

            if (!func.EstaDemitido()) return true;
            bool retorno = true;
            // With MinValue, retorno stays true, so the complementary-termination lookup below
            // never runs.
            if (DataDemissao != DateTime.MinValue) {
                retorno = func.DataDemissao >= DataDemissao;
            }
            if (!retorno) {
                retorno = func.GetDatasRescisaoComplementar(new WK.MesAno(dataDemissao)).Length > 0;
            }
            return retorno;
        }
        public override bool TemFiltro {
            // Reports a filter even when no date is configured.
            get { return true; }
        }
    }
}
