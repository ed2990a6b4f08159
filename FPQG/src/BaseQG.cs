/*
 * Base for a console correction job. VerificaPreRequisitos opens the company and accepts it only
 * if its client code matches the subclass's expected code. Corrige then runs the subclass's
 * OnCorrige and logs the result. Dispose logs the end, frees the company only if it was opened,
 * waits for a key and shows the log. VerificaPreRequisitos must run first, because it sets
 * empresa.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;

namespace FPQG
{
    public abstract class BaseQG : BaseBiz
    {
        CFPQGLog log;
        protected AbreEmpresaResult empresa;
        private bool empresaAberta;
        protected bool ResultadoExecucao = false;
        private RadarLog radarLog;

        public virtual bool VerificaPreRequisitos()
        {
            empresa = RadarInterop.AbreEmpresa(GetModulo());

            // If AbreEmpresa returns null, the lifted comparison yields false, so empresaAberta
            // stays false.
            empresaAberta = empresa?.CodigoClienteWKBanco == GetCodigoClienteEsperadoQG();

            if (empresaAberta)
            {
                RadarLog.Inclusao(this.GetHashCode(), TipoProcessoLog.UNDEFINED, GetNomeQG() + " - Inicio aplicativo!");
                base.Empresa = empresa;
                Log.GravaLogQG("Iniciando correções do aplicativo na empresa: " + empresa.Empresa + "!");
            }
            else
            {
                Log.GravaLogQG("Verifique se a base de dados está correta.");
            }


            return empresaAberta;
        }

        public bool Corrige()
        {
            // Stored so Dispose can report Sucesso or Falha; it stays false if Corrige never runs.
            ResultadoExecucao = OnCorrige();
            if (ResultadoExecucao)
                Log.GravaLogQG("Correção efetuada com sucesso!");
            else
                Log.GravaLogQG("Correção não efetuada com sucesso!");

            return ResultadoExecucao;
        }

        protected abstract bool OnCorrige();

        protected abstract String GetNomeQG();

        public abstract uint GetCodigoClienteEsperadoQG();

        public virtual Modulo GetModulo()
        {
            return Modulo.FolhaPagto;
        }

        protected override void Dispose(bool disposing)
        {            
            // Terminal and session are released only when the company check passed.
            if (empresaAberta)
            {
                RadarLog.Inclusao(this.GetHashCode(), TipoProcessoLog.UNDEFINED, GetNomeQG() + " - Fim Aplicativo! Resultado: " + (ResultadoExecucao ? "Sucesso" : "Falha"));
                RadarInterop.RadarInteropLiberaTerminal(empresa);
                RadarInterop.FinalizaSessao(empresa);
            }

            Log.GravaLogQG("Finalizando aplicativo!");

            Console.WriteLine("Pressione qualquer tecla para continuar..");
            // Skipping ReadKey under redirected input keeps unattended runs from blocking.
            if (!Console.IsInputRedirected) Console.ReadKey();
            Log.MostraLog();
            base.Dispose(true);
            
        }
        public CFPQGLog Log
        {
            get
            {
                if(log == null)
                {
                    log = new CFPQGLog();
                }

                return log;
            }
        }

        public RadarLog RadarLog
        {
            get
            {
                if(radarLog == null)
                {
                    // Built from empresa as it is at first access, so it must first be read after
                    // AbreEmpresa.
                    radarLog = new RadarLog(empresa);
                }

                return radarLog;
            }
        }
    }
}
