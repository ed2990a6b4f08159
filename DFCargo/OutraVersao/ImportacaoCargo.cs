/*
 * Imports cargo records field by field through the reflection-based importer, treating each
 * imported row as one history period of a cargo. Field 2 is parsed into a tipo, and field 3 is
 * validated before becoming the classification. GravaRegistro looks up an existing cargo by
 * classification or by code, as the access settings decide. It then either replaces that cargo's
 * history for the row's start or saves the row as a new cargo with an initial history. It also
 * records the row's start and whether that period already existed, which OnCodigoExistente reads
 * to decide how to treat the existing code.
 */
using System;
using WK.Importacao;
using ELDETEC.Radar.Importacao;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using WK;
using ELDETEC.Radar;
using WK.Helpers;
using ELDETEC.Radar.Biz;

namespace DFCargo
{
    public class ImportacaoCargo : RadarImportacaoReflection
    {
        /// <summary>
        /// Set by GravaRegistro for each row. It is true only when the found cargo already has a
        /// history at the row's start.
        /// </summary>
        private Boolean consistirExistente = false;

        private CargoBiz cargoBiz = null;

        private CargoBiz CargoBiz
        {
            get
            {
                return this.cargoBiz ?? (this.cargoBiz = new CargoBiz(RadarInstance.EmpresaAtual));
            }
        }

        /// <summary>
        /// Read once per importer through CargoBiz and reused for every row.
        /// </summary>
        private FormasAcesso formasAcesso = null;

        private FormasAcesso FormasAcesso
        {
            get { return this.formasAcesso ?? (this.formasAcesso = this.CargoBiz.LeFormasAcesso()); }
        }

        public ImportacaoCargo(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override Type GetCampoType(Object objeto, CampoDisponivelReflection campo)
        {
            UInt16 codigoCampo = campo.Codigo;
            // Field 2 is read as raw text so SetValorReflection can map its letters and words onto
            // TipoCargo.
            if (codigoCampo == 2)
            {
                return typeof(String);
            }
            return base.GetCampoType(objeto, campo);
        }

        MesAno mesAnoHistorico = MesAno.MinValue;

        protected override void SetValorReflection(Object objeto, CampoDisponivelReflection campo, Object valor)
        {
            Cargo cargo = ((Cargo)objeto);
            UInt16 codigoCampo = campo.Codigo;
            switch (codigoCampo)
            {
                case 2:
                    // Comparison uses the trimmed lower-case text. " G " becomes "g" and sets
                    // Grupo, an empty value sets Cargo, and any other text leaves Tipo as it was.
                    if (((String)valor).ToLower().Trim() == "1" || ((String)valor).ToLower().Trim() == "g" || ((String)valor).ToLower().Trim() == "grupo")
                    {                 
                        cargo.Tipo = TipoCargo.Grupo;
                    }
                    else if(((String)valor).ToLower().Trim() == string.Empty || 
						((String)valor).ToLower().Trim() == "0" ||
						((String)valor).ToLower().Trim() == "c" ||
						((String)valor).ToLower().Trim() == "cargo")						
                    {
                        cargo.Tipo = TipoCargo.Cargo;
                    }
                    break;
                case 3:
                    // Spaces are removed only for the check. Classificacao receives the value as
                    // it came in, spaces included.
                    string codigo = valor.ToString().Replace(" ", string.Empty);
                    if (string.IsNullOrEmpty(codigo) || !NumericHelper.IsNumericValue(codigo, true))
                    {
                        throw new WKConsistenciaException("Código utilizado não pode conter caracteres diferentes de números e pontos.");
                    }
                    cargo.Classificacao = (String)valor;
                    break;
                default:
                    base.SetValorReflection(objeto, campo, valor);
                    break;
            }
        }

        protected override void OnCodigoExistente(CodigoExistenteEventArgs e)
        {
            // When the period already existed, the base handling runs with the period appended to
            // its message, and its chosen Tratamento is copied back. Otherwise the existing code
            // is altered without asking.
            if (this.consistirExistente)
            {
                string message = e.Mensagem;
                if (this.mesAnoHistorico != MesAno.MinValue)
                {
                    message += String.Format(" (Histórico: {0})", this.mesAnoHistorico);
                }
                CodigoExistenteEventArgs newArgs = new CodigoExistenteEventArgs(e.Tratamento, e.HashValorFalha, message);
                base.OnCodigoExistente(newArgs);
                e.Tratamento = newArgs.Tratamento;
            }
            else
            {
                e.Tratamento = Tratamento.Alterar;
            }
        }

        protected override void GravaRegistro(ISupportImportacao importacao, Object obj)
        {
            HistoricoCargo resultObj = (HistoricoCargo)obj;
            // Every imported row is marked as an eSocial alteration, including rows that end up as
            // new cargos.
            resultObj.OperacaoeSocial = TipoOperacaoEvento.Alteracao;

            Cargo ExisteCargo = null;
            if (this.FormasAcesso.UtilizaClassificacao)
            {
                ExisteCargo = this.CargoBiz.ExisteClassificacao(resultObj.Classificacao);
            }
            else
            {
                ExisteCargo = this.CargoBiz.ExisteCodigo(resultObj.CodigoUtilizado);
            }

            // Kept in fields so OnCodigoExistente can read the row's period and whether it already
            // existed.
            this.mesAnoHistorico = resultObj.Inicio;
            this.consistirExistente = ExisteCargo != null && ExisteCargo.TemHistorico(mesAnoHistorico);

            if (ExisteCargo != null)
            {
                // Removing first makes the imported row replace any history with the same start
                // instead of adding a second one.
                ExisteCargo.RemoveHistorico(resultObj.Inicio);
                ExisteCargo.AdicionaHistorico(resultObj);
                base.GravaRegistro(importacao, ExisteCargo);
            }
            else
            {
                // A new cargo starts its history at the row's start, with an entry built from the
                // row added as the initial history.
                resultObj.HistoricoInicial = this.mesAnoHistorico;
                resultObj.AdicionaHistorico
                    (
                        new HistoricoCargo(resultObj)
                        {
                            Observacao = "Histórico inicial",
                            Inicio = resultObj.HistoricoInicial
                        }
                    );
                base.GravaRegistro(importacao, resultObj);
            }
        }
    }
}
