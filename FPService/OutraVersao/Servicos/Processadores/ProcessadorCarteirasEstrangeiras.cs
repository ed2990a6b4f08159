/*
 * Finds employees whose foreign worker card is close to expiry. When that notice is enabled in the
 * payroll settings, Processar keeps only the employees that have a card and checks whether today
 * lies within the configured number of days before the card's validity date. It builds one
 * occurrence per match, carrying the employee's code, name, position, card, arrival date and
 * expiry. If the notice is not enabled, an empty list is returned.
 */
namespace FPService.Servicos.Processadores
{
    using System.Collections.Generic;
    using System.Linq;

    using FPService.Dominio;
    using FPService.Dominio.Ocorrencias;
    using FPService.Interfaces;

    using ELDETEC;
    using ELDETEC.Radar;
    using ELDETEC.Extensions;
    using ELDETEC.Radar.Biz.Helpers;
    using ELDETEC.Radar.Objetos;
    using ELDETEC.Radar.Folha.Objetos;



    public class ProcessadorCarteirasEstrangeiras : Processador, IProcessadorVencimentos
    {
        private readonly PropriedadesFolha propriedadesFolha;

        public ProcessadorCarteirasEstrangeiras(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha)
            : base(empresa)
        {
            this.propriedadesFolha = propriedadesFolha;
        }

        public bool ProcessamentoAtivado()
        {
            if (propriedadesFolha == null) return false;
            var cartEstrangeira = propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoCarteiraEstrangeira;
            return cartEstrangeira != null && cartEstrangeira.Ativado;
        }

        public IEnumerable<Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            var vencimentos = propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoCarteiraEstrangeira;
            var ocorrencias = new List<Ocorrencia>();
            if (ProcessamentoAtivado())
            {
                // Each employee is paired with its card so the card is read once and carried into
                // the occurrence. Employees with no card are dropped before any date is examined.
                var carteirasEstrangeiras = funcionarios.Select(funcionario =>
                    new { funcionario, carteiraEstrangeira = funcionario.CarteiraEstrangeira })
                    .Where(x => x.carteiraEstrangeira != null)
                    .Where
                    (
                        x => DateTimeHelper.Today.EstaEntre
                        (
                            x.funcionario.DataValidadeCarteiraEstrangeira.SubtractDays(vencimentos.Dias),
                            x.funcionario.DataValidadeCarteiraEstrangeira
                        )
                    )
                    .Select
                    (
                        x =>
                            new OcorrenciaCarteiraEstrangeira
                                {
                                    CodigoEmpregado = x.funcionario.Codigo,
                                    NomeEmpregado = x.funcionario.Nome,
                                    CargoEmpregado = LeCargo(x.funcionario.IdCargo),
                                    CarteiraEstrangeira = x.carteiraEstrangeira,
                                    DataChegada = x.funcionario.DataChegadaPais,
                                    Vencimento = x.funcionario.DataValidadeCarteiraEstrangeira,
                                    IdEmpregado = x.funcionario.Id
                                }
                    ).ToList();
                // ToList above has already materialised the query, so LeCargo has run for every
                // match before the results are added.
                ocorrencias.AddRange(carteirasEstrangeiras);
            }
            return ocorrencias;
        }
    }
}
