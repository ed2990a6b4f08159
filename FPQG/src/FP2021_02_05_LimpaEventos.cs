/*
 * Within one RegistroeSocialBiz, reads the S-1200 and S-1210 registers of the Radar environment
 * for a fixed competence. Every event whose status is Inconsistencia is removed from its register,
 * the register is saved, and the removal is logged with the event's details.
 */
using WK;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2021_02_05_LimpaEventos : BaseQG
    {
        protected override bool OnCorrige()
        {
            var filtroRegistros = new RegistroeSocialFiltro();
            filtroRegistros.Ambiente = TipoIdentificacaoAmbiente.Radar;
            filtroRegistros.Periodo = Competencia.Parse("05/2021");
            filtroRegistros.AdicionaTipoRegistro(TipoRegistroeSocial.S_1200);
            filtroRegistros.AdicionaTipoRegistro(TipoRegistroeSocial.S_1210);

            // The using block disposes the biz after the loop, including when an exception ends it
            // early.
            using (var registroBiz = new RegistroeSocialBiz(Empresa))
            {
                foreach (RegistroeSocial registro in registroBiz.BuscaRegistros(filtroRegistros))
                {
                    // ExcluiEvento and GravaRegistro take the register by ref, and a foreach
                    // variable can't be passed by ref, so a local copy is used.
                    var registroTemp = registro;
                    foreach (var ev in registroTemp.GetEventos(new EventoeSocialFiltro()))
                    {
                        if (ev.Status == StatusEventoeSocial.Inconsistencia)
                        {
                            registroBiz.ExcluiEvento(ref registroTemp, ev.Id);
                            // The register is saved after every single removal rather than once at
                            // the end.
                            registroBiz.GravaRegistro(ref registroTemp);
                            // The message is built after the removal, using the event object that
                            // ev still holds.
                            var msg = $"Evento '{ev.Tipo} - {registroTemp.Chave} - {ev.Codigo} - {ev.IDEvento}  - {ev.Status} - {ev.Periodo} ({ev.Origem})' foi removido.";
                            Log.GravaLogQG(msg);
                        }
                    }
                }
            }
            return true;
        }

        protected override string GetNomeQG()
        {
            return "2021_02_05_LimpaEventos_2105-03426-6";
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 38018;
        }
    }
}
