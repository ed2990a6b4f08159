/*
 * Finds employees whose vacation concession period ends soon and turns each such vacation record
 * into a vacation occurrence for notices. ProcessamentoAtivado reports whether any communication
 * setting targets employees. After that check, Processar queries vacation records per employee for
 * each such setting. It keeps records in the listed situations whose concession end falls within
 * the setting's day window.
 */
using System.Collections.Generic;
using System.Linq;

using WK;
using ELDETEC.Extensions;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

using FPService.Dominio;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;

namespace FPService.Servicos.Processadores
{
    public class ProcessadorFerias : Processador, IProcessadorVencimentos
    {
        private readonly FeriasDataService feriasDataService;
        private readonly List<ComunicacaoVencimento> comunicadoVencimentos;

        public ProcessadorFerias(AbreEmpresaResult empresa, IEnumerable<ComunicacaoVencimento> comunicadoVencimentos)
            : base(empresa)
        {
            // Copied to a list so the settings can be enumerated again by both
            // ProcessamentoAtivado and Processar.
            this.comunicadoVencimentos = comunicadoVencimentos.ToList();

            this.feriasDataService = FeriasDataService.Instance;
        }

        public bool ProcessamentoAtivado()
        {
            if (this.comunicadoVencimentos == null)
            {
                return false;
            }

            // TipoVencimento is a flag set, so a setting that also covers other kinds still counts
            // as long as the Empregado flag is present.
            return this.comunicadoVencimentos.Any(x => x.TipoVencimento.HasFlag(TipoVencimento.Empregado));
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var resultado = new List<Ocorrencia>();

            if (!this.ProcessamentoAtivado()) {
                return resultado;
            }

            var comunicados = this.comunicadoVencimentos.Where(x => x.TipoVencimento.HasFlag(TipoVencimento.Empregado));

            // Each qualifying setting runs its own full query per employee, so one vacation record
            // inside several settings' windows yields one occurrence per setting.
            foreach (var comunicado in comunicados)
            {
                var feriasParaConsiderar = new[] { TipoSituacaoFerias.EmAberto, TipoSituacaoFerias.Antecipada, TipoSituacaoFerias.Programada, TipoSituacaoFerias.Abono };

                foreach (var funcionario in funcionarios)
                {
                    var filtro = new FeriasFiltro();
                    filtro.AdicionaFuncionario(funcionario.Id);

                    // Window check, for example: Dias 30 and a concession end of 31 March give the
                    // range 1 March to 31 March, so the record is reported when today falls in
                    // that range.
                    var ocorrencias = feriasDataService
                        .Busca(empresa, filtro)
                        .Where(x => x.SituacaoFerias.TipoSituacaoFerias.IsIn(feriasParaConsiderar))
                        .Where(ferias => DateTimeHelper.Today.EstaEntre(ferias.TerminoConcessao.SubtractDays((int)comunicado.Dias), ferias.TerminoConcessao))
                        .Select(ferias => new OcorrenciaFerias
                        {
                            CodigoEmpregado = funcionario.Codigo,
                            NomeEmpregado = funcionario.Nome,
                            CargoEmpregado = this.LeCargo(funcionario.IdCargo),
                            Saldo = StringHelper.FormatDecimalToString(ferias.SituacaoFerias.NumeroDiasSaldo, 2, true),
                            PeriodoAquisitivo = string.Format("{0} até {1}", ferias.InicioAquisicao.ToShortString(), ferias.TerminoAquisicao.ToShortString()),
                            PeriodoConsessivo = string.Format("{0} até {1}", ferias.InicioConcessao.ToShortString(), ferias.TerminoConcessao.ToShortString()),
                            Vencimento = ferias.TerminoConcessao,
                            IdEmpregado = funcionario.Id
                        })
                        .ToList();

                    resultado.AddRange(ocorrencias);
                }
            }

            return resultado;
        }
    }
}
