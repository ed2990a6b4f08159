/*
 * Imports Cargo rows by translating the type and classification columns, adding risk lists to the
 * cargo and gathering activity descriptions into a separate HistoricoAtividadesCargo. That history
 * waits in historicoCargo while the row's fields are set. GravaRegistro saves it only after the
 * base has saved the cargo and given it an Id, then drops it so the next row starts empty.
 */
using System;
using System.Collections.Generic;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Importacao;
using ELDETEC.Radar.Objetos;

namespace DFCargo
{
    public class ImportacaoCargo : RadarImportacaoReflection
    {
        private CargoBiz cargoBiz;
        private HistoricoAtividadesCargo historicoCargo;

        private CargoBiz CargoBiz
        {
            get { return cargoBiz ?? (cargoBiz = new CargoBiz(RadarInstance.EmpresaAtual)); }
        }
        private HistoricoAtividadesCargo HistoricoCargo
        {
            get { return historicoCargo ?? (historicoCargo = new HistoricoAtividadesCargo()); }
        }

        public ImportacaoCargo(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {            
        }

        protected override Type GetCampoType(object objeto, WK.Importacao.CampoDisponivelReflection campo)
        {
            ushort codigo = ((WK.Importacao.CampoDisponivel)campo).Codigo;
            switch (codigo)
            {
                // Field 2 is read as text because SetValorReflection casts it to string to accept
                // both codes and words.
                case 2:
                    return typeof(string);
                default:
                    return base.GetCampoType(objeto, campo);
            }
        }

        protected override void SetValorReflection(object objeto, WK.Importacao.CampoDisponivelReflection campo, object valor)
        {
            if (((WK.Importacao.CampoDisponivel)campo).Codigo.Equals(2))
            {
                Cargo item = (Cargo)objeto;

                // The comparison is trimmed and lower-cased, so " Grupo " gives Grupo and blank
                // gives Cargo. Any other text leaves Tipo unchanged.
                if ((((string)valor).ToLower().Trim() == "1") || (((string)valor).ToLower().Trim() == "g") || (((string)valor).ToLower().Trim() == "grupo"))
                    item.Tipo = TipoCargo.Grupo;
                else if ((((string)valor).ToLower().Trim() == string.Empty)
                 || (((string)valor).ToLower().Trim() == "0")
                 || (((string)valor).ToLower().Trim() == "c")
                 || (((string)valor).ToLower().Trim() == "cargo"))
                    item.Tipo = TipoCargo.Cargo;
            }
            else if (((WK.Importacao.CampoDisponivel)campo).Codigo.Equals(3))
            {
                Cargo item = (Cargo)objeto;

                string valorString = valor.ToString().Replace(" ", string.Empty);
                // The check runs on a copy without spaces; a blank value or one that fails the
                // numeric check throws a consistency exception.
                if (string.IsNullOrEmpty(valorString) || !WK.Helpers.NumericHelper.IsNumericValue(valorString, true))
                    throw new WK.WKConsistenciaException("Código utilizado não pode conter caracteres diferentes de números e pontos.");

                item.Classificacao = (string)valor;
            }

            else if (((WK.Importacao.CampoDisponivel)campo).Codigo.Equals(6))
            {
                Cargo item = (Cargo)objeto;
                // Field 6 arrives as a List<int> and is added as one history entry of the cargo's
                // risks.
                var valoresHistoricos = new WK.Objetos.HistoricoValoresInt() { Valores = (List<int>)valor };
                item.RiscosOcupacionais.AdicionaHistorico(valoresHistoricos);
            }
            else if (((WK.Importacao.CampoDisponivel)campo).Codigo.Equals(7))
            {
                // Field 7 is not stored on the Cargo; each value becomes an entry in the pending
                // historicoCargo.
                var item = new WK.Objetos.HistoricoValor() { Valor = (string)valor };
                HistoricoCargo.AdicionaHistorico(item);
            }
            else
            {
                base.SetValorReflection(objeto, campo, valor);
            }
        }

        protected override void GravaRegistro(WK.Importacao.ISupportImportacao importacao, object obj)
        {
            base.GravaRegistro(importacao, obj);
            var cargo = obj as Cargo;

            // History is written only for a non-zero Id. The HistoricoCargo getter on the next
            // line creates the field, so the ref passed below is not null.
            if (cargo.Id != 0)
            {
                HistoricoCargo.IdCargo = (int)cargo.Id;
                CargoBiz.GravaHistoricoAtividadesCargo(ref historicoCargo);
            }
            // Reset in every case, so this row's values never carry into the next one.
            historicoCargo = null;
        }
    }
}
