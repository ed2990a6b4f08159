/*
 * Rewrites one accounting integration record of the company, read by id 98. It marks the record as
 * finished, sets its number, accounting grid, date, merging of equal values and provision posting,
 * then saves it. If Le finds nothing, the method still returns true without writing anything.
 */
using System;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Exceptions;
using ELDETEC.Radar.eSocial.Financeiro;
using ELDETEC.Radar.eSocial.FiltrosEvento;
using ELDETEC.Radar.eSocial.Objetos;
using ELDETEC.Radar.eSocial.Objetos.Financeiro;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;
using WK.Xml;

namespace FPQG
{
    internal class FP2021_10_08_CorrigeIntegracao : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                Contabilizacao objContabilizacao = ContabilizacaoDataService.Instance.Le(this.empresa, 98);

                // A missing record is not treated as an error; only a WKConsistenciaException
                // thrown by Le or Grava makes the run return false.
                if (objContabilizacao != null)
                {
                    objContabilizacao.Situacao = TipoSituacaoContabilizacao.Finalizada;
                    objContabilizacao.Numero = 7;
                    objContabilizacao.IdGradeContabil = 1;                    
                    objContabilizacao.Data = new DateTime(2021, 07, 31);
                    objContabilizacao.JuntarValoresIguais = true;
                    objContabilizacao.ContabilizarProvisoes = TipoDecisao.Sim;
                    // Grava takes the object by ref, so after the call objContabilizacao may refer
                    // to the instance the data service hands back.
                    ContabilizacaoDataService.Instance.Grava(this.empresa, ref objContabilizacao);
                }
            }
            catch (WKConsistenciaException ex)
            {
                // A consistency error is only logged; the method returns false.
                this.Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2021_10_08_CorrigeIntegracao";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 48776;
        }
    }
}
