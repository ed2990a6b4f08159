/*
 * Finds employees' medical certificates whose validity ends within each exam setting's notice
 * window and turns them into OcorrenciaAtestado entries. The processor is enabled only when some
 * setting has the Exames flag. For each such setting it builds a table of the certificate types
 * wanted, taken from the setting's option flags, then scans every employee's payroll extra info. A
 * certificate that matches several settings produces one occurrence per setting.
 */
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Extensions;

namespace FPService.Servicos.Processadores
{
    public class ProcessadorAtestados : Processador, IProcessadorVencimentos
    {
        private readonly List<ComunicacaoVencimento> comunicadoVencimentos;

        public ProcessadorAtestados(AbreEmpresaResult empresa, IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
            : base(empresa)
        {
            this.comunicadoVencimentos = comunicadoVencimentos.ToList();
        }

        public bool ProcessamentoAtivado()
        {
            // This is the same check AvisosVencimentosService uses, through ProcessamentoAtivado,
            // to decide whether employees are read at all.
            return comunicadoVencimentos == null ? false : comunicadoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.Exames));
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var exames = new List<Ocorrencia>();

            if (!ProcessamentoAtivado())
            {
                return exames;
            }

            foreach (var comunicado in comunicadoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.Exames)))
            {
                // Admissional is fixed at false, so admission exams never produce notices. The
                // lookup below indexes this table by the certificate's type, so a type outside
                // these six keys throws once its date falls in the window, and
                // AvisosVencimentos.Executar logs that.
                var tiposExamesAtestados = new Dictionary<TipoAtestadoExame, bool>
                {
                    {TipoAtestadoExame.Demissional, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Demissional)},
                    {TipoAtestadoExame.MudancaFuncao, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.MudancaFuncao)},
                    {TipoAtestadoExame.Retorno, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Retorno)},
                    {TipoAtestadoExame.Periodico, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.Periodico)},
                    {TipoAtestadoExame.ExameOcupacional, comunicado.TipoOpcaoVencimentos.HasFlag(TipoOpcaoVencimento.ExameOcupacional)},
                    {TipoAtestadoExame.Admissional , false}
                };

                foreach (var funcionario in funcionarios)
                {
                    // Employees without FLP extra info of this type are skipped.
                    var informacaoAdicional = funcionario.GetInformacaoAdicional(Modulo.FLP) as FuncionarioFolhaInformacaoAdicional;

                    if (informacaoAdicional != null)
                    {
                        // The window runs from Validade minus Dias up to Validade; for example,
                        // validity on day 30 with Dias 10 makes the certificate eligible from day
                        // 20. The date test runs first, so the type table is consulted only for
                        // certificates inside the window.
                        var atestadosFiltrados = informacaoAdicional.Atestados.Where(atestado => DateTimeHelper.Today.EstaEntre(atestado.Validade.SubtractDays((int)comunicado.Dias), atestado.Validade) && tiposExamesAtestados[atestado.TipoAtestado]);
                        // Both Validade and Vencimento take the certificate's validity date, and
                        // the position description is looked up once per certificate.
                        var ocorrencias = atestadosFiltrados.Select(atestado => new OcorrenciaAtestado
                        {
                            CodigoEmpregado = funcionario.Codigo,
                            NomeEmpregado = funcionario.Nome,
                            CargoEmpregado = LeCargo(funcionario.IdCargo),
                            DataRealizada = atestado.Data,
                            TipoAtestado = atestado.TipoAtestado,
                            Validade = atestado.Validade,
                            Vencimento = atestado.Validade,
                            IdEmpregado = funcionario.Id
                        }).ToList();

                        exames.AddRange(ocorrencias);
                    }
                }
            }

            return exames;
        }
    }
}
