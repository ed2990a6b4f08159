/*
 * Clears city ids that MunicipioBiz.Le can't read from the company's employees, unions and
 * responsible parties. For employees, the address city and the birthplace of every history are
 * checked, and the employee is saved once if any of them was zeroed. Unions and responsible
 * parties only have their address city checked, and each is saved immediately when that read
 * fails. A WKConsistenciaException that escapes the inner catches is logged and ends all remaining
 * work, and the method returns true either way.
 */
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2022_02_25_LimpaIdMunicipios : BaseQG
    {
        /// <summary>
        /// Shorthands that return each data service's Instance on every access.
        /// </summary>
        private static FuncionarioDataService FuncionarioDataService => FuncionarioDataService.Instance;
        private static SindicatoDataService SindicatoDataService => SindicatoDataService.Instance;
        private static ResponsavelDataService ResponsavelDataService => ResponsavelDataService.Instance;

        protected override bool OnCorrige()
        {
            try
            {
                // A single biz serves the lookups of all three sections and is disposed by using
                // after them.
                using (MunicipioBiz biz = new MunicipioBiz(Empresa))
                {
                    //Limpa funcionários
                    {
                        Funcionario[] funcionarios = FuncionarioDataService.Busca(Empresa);
                        for (int ix = 0; ix < funcionarios.Length; ix++)
                        {
                            bool alterado = false;
                            Funcionario funcionario = funcionarios[ix];
                            foreach (HistoricoFuncionario historico in funcionario.GetHistoricos())
                            {
                                // The bare catch treats any failure of Le, whatever the exception,
                                // as an unreadable city and sets the id to 0. Both ids of every
                                // history are checked before the employee is saved.
                                try { biz.Le(historico.Endereco.IdCidade); } catch { historico.Endereco.IdCidade = 0; alterado = true; }
                                try { biz.Le(historico.IdLocalNascimento); } catch { historico.IdLocalNascimento = 0; alterado = true; }
                            }

                            // One save per employee covers all of its histories; employees with
                            // nothing zeroed are not written.
                            if (alterado)
                            {
                                FuncionarioDataService.Grava(Empresa, TipoIdentificacaoAmbiente.Radar, ref funcionario);
                                Log.GravaLogQG($"Empregado {funcionario.Nome} alterado com sucesso.");
                            }
                        }
                    }

                    //Limpa sindicatos
                    {
                        SindicatoBase[] sindicatos = SindicatoDataService.Busca(Empresa);
                        for (int ix = 0; ix < sindicatos.Length; ix++)
                        {
                            SindicatoBase sindicato = sindicatos[ix];
                            try { biz.Le(sindicato.Endereco.IdCidade); }
                            catch
                            {
                                sindicato.Endereco.IdCidade = 0;
                                // The save happens inside the catch, so a union is written only
                                // when reading its city failed. An exception from Grava here is
                                // not caught by this block.
                                SindicatoDataService.Grava(Empresa, TipoIdentificacaoAmbiente.Radar, ref sindicato);
                                Log.GravaLogQG($"Sindicato {sindicato.Nome} alterado com sucesso.");
                            }
                        }
                    }

                    //Limpa responsáveis
                    {
                        Responsavel[] responsaveis = ResponsavelDataService.Busca(Empresa);
                        for (int ix = 0; ix < responsaveis.Length; ix++)
                        {
                            Responsavel responsavel = responsaveis[ix];
                            try { biz.Le(responsavel.Endereco.IdCidade); }
                            catch
                            {
                                // As with unions, a responsible party is saved only when its city
                                // read failed, and each one is saved in its own call.
                                responsavel.Endereco.IdCidade = 0;
                                ResponsavelDataService.Grava(Empresa, ref responsavel);
                                Log.GravaLogQG($"Responsável {responsavel.Nome} alterado com sucesso.");
                            }
                        }
                    }
                }
            }
            catch (WKConsistenciaException ex)
            {
                // Reaching this catch ends the whole pass: the entries after the failing one and
                // any later sections are not visited.
                Log.GravaLogQG("Correção não efetuada: " + ex.Message);
            }

            // Returns true even after a logged failure.
            return true;
        }

        protected override string GetNomeQG()
        {
            return nameof(FP2022_02_25_LimpaIdMunicipios);
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 12447;
        }
    }
}
