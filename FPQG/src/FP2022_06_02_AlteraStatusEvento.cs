/*
 * For two fixed pairs of registro link and event identifier, reads the S2206 registro in the
 * production environment and looks up the event. An event found in batch 1282 is removed from that
 * batch, given IdLote 1284 and status Transmitido, logged, and the registro is saved. A
 * WKConsistenciaException stops the loop and returns false.
 */
using System;
using WK;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Data;
using ELDETEC.Radar.Folha.Data;

namespace FPQG
{
    internal class FP2022_06_02_AlteraStatusEvento : BaseQG
    {
        protected override bool OnCorrige()
        {
            try
            {
                // Each tuple pairs a VinculoeSocial, built from a number, the CNPJ identifier type
                // and 0, with the event identifier string to look up in that registro.
                foreach (var dic in new Tuple<VinculoeSocial, string>[]
                {
                    Tuple.Create(new VinculoeSocial(255U, TipoIdRegistroeSocial.CNPJ, 0), "ID1208460630000002022051312011100004"),
                    Tuple.Create(new VinculoeSocial(243U, TipoIdRegistroeSocial.CNPJ, 0), "ID1208460630000002022051312011200001"),
                })
                {
                    // The key combines the company, registro type S2206, the tuple's link and 1. A
                    // missing registro returns null and is skipped.
                    var reg = RegistroeSocialDataService.DataServiceRegistros.Le(new ChaveRegistroeSocial(Empresa.Empresa, TipoRegistroeSocial.S2206, dic.Item1, 1), TipoIdentificacaoAmbiente.Producao);

                    if (reg != null)
                    {
                        var ev = reg.GetEvento(dic.Item2);

                        // After a save, the event carries IdLote 1284, so running this again finds
                        // no event in batch 1282 and changes nothing.
                        if (ev != null && ev.IdLote == 1282)
                        {
                            // ExcluiEvento runs before IdLote is reassigned, so it receives the
                            // event while it still carries batch 1282.
                            LoteEnvioeSocialDataService.Instance.ExcluiEvento(Empresa.Empresa, TipoIdentificacaoAmbiente.Producao, ev);
                            ev.IdLote = 1284;
                            ev.Status = StatusEventoeSocial.Transmitido;
                            Log.GravaLogQG(string.Format("Ajustado evento do Registro: {0} - IDEvento: {1}.", reg.IdRegistro, ev.IDEvento));
                            RegistroeSocialDataService.DataServiceRegistros.GravaRegistroSimplificado(ref reg, TipoIdentificacaoAmbiente.Producao);
                        }
                    }
                }
            }
            catch (WKConsistenciaException ex)
            {
                Log.GravaLogQG("Correção não efetuada: " + ex.Message);
                return false;
            }

            return true;
        }

        protected override string GetNomeQG()
        {
            return "FP2022_06_02_AlteraStatusEvento";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 49365;
        }
    }
}
