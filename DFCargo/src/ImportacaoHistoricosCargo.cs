/*
 * Imports extra history for cargos that already exist: each row names a cargo by Id and carries
 * risk entries and dated activity descriptions. SetValorReflection holds the Id and the
 * descriptions in fields until GravaRegistro runs. GravaRegistro loads the stored cargo and its
 * activity history, appends the row's entries to both and saves them; the row object itself is
 * only read.
 */
using System;
using System.Collections.Generic;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Objetos;

namespace DFCargo
{
    public class ImportacaoHistoricosCargo : RadarImportacaoReflection
    {
        /// <summary>
        /// Not reset between rows, so it keeps the last value set through field 1.
        /// </summary>
        private ushort idCargo = 0;
        private WK.Objetos.HistoricoValor historicoValor;
        private List<WK.Objetos.HistoricoValor> historicosAtividadesCargo;
        private List<WK.Objetos.HistoricoValor> HistoricosAtividadesCargo
        {
            get { return historicosAtividadesCargo ?? (historicosAtividadesCargo = new List<WK.Objetos.HistoricoValor>()); }
        }

        private CargoBiz cargoBiz;
        private CargoBiz CargoBiz { get { return cargoBiz ?? (cargoBiz = new CargoBiz(RadarInstance.EmpresaAtual)); } }

        public ImportacaoHistoricosCargo(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override Type GetCampoType(object objeto, WK.Importacao.CampoDisponivelReflection campo)
        {
            ushort codigo = ((WK.Importacao.CampoDisponivel)campo).Codigo;
            switch (codigo)
            {
                case 1:
                    return typeof(ushort);
                default:
                    return base.GetCampoType(objeto, campo);
            }
        }

        protected override void SetValorReflection(object objeto, WK.Importacao.CampoDisponivelReflection campo, object valor)
        {
            switch (((WK.Importacao.CampoDisponivel)campo).Codigo)
            {
                case 1:
                    idCargo = (ushort)valor;
                    break;
                // Starts a new entry. Field 32 must come after it, because it fills in and queues
                // this object and fails on null if no date came first.
                case 31: //Data Registro
                    historicoValor = new WK.Objetos.HistoricoValor() { DataRegistro = (DateTime)valor };
                    break;
                case 32: //Descrição das Atividades
                    historicoValor.Valor = (string)valor;
                    HistoricosAtividadesCargo.Add(historicoValor);
                    break;
                default:
                    base.SetValorReflection(objeto, campo, valor);
                    break;
            }
        }

        protected override void GravaRegistro(WK.Importacao.ISupportImportacao importacao, object obj)
        {
            // Copied and cleared before any check, so a row whose cargo is missing drops its
            // descriptions instead of passing them on.
            var historicosLinha = new List<WK.Objetos.HistoricoValor>(HistoricosAtividadesCargo);
            HistoricosAtividadesCargo.Clear();
            var cargo = CargoBiz.Le(idCargo);
            var registroHistorico = obj as Cargo;
            var historicoAtividadesCargo = CargoBiz.LeHistoricoAtividadesCargo(idCargo) ?? new HistoricoAtividadesCargo();

            if (cargo == null || registroHistorico == null)
                return;

            // Risk entries come from the row's own Cargo object and are appended to the stored
            // cargo's history.
            foreach (var item in registroHistorico.RiscosOcupacionais.Itens)
            {
                cargo.RiscosOcupacionais.AdicionaHistorico(item);
            }

            foreach (var item in historicosLinha)
            {
                historicoAtividadesCargo.AdicionaHistorico(item);
            }
            historicoAtividadesCargo.IdCargo = idCargo;
            // The cargo is saved before its activity history, which carries IdCargo set to the
            // row's Id.
            CargoBiz.Grava(ref cargo);
            CargoBiz.GravaHistoricoAtividadesCargo(ref historicoAtividadesCargo);
        }
    }
}
