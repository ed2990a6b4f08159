/*
 * Builds a list of OcorrenciaCNH records for employees whose CNH is close to its Vencimento date.
 * ProcessamentoAtivado reads the CNH notice settings from PropriedadesFolha and decides whether
 * anything runs. Processar uses the Dias value from those settings to set how many days before
 * expiry an employee is reported. It returns an empty list when processing is off. Cargo names
 * come from LeCargo on the base Processador.
 */
using System.Collections.Generic;
using System.Linq;
using FPService.Dominio.Ocorrencias;
using FPService.Interfaces;
using WK.Extensions;
using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPService.Servicos.Processadores
{
    public class ProcessadorCNHs : Processador, IProcessadorVencimentos
    {
        /// <summary>
        /// May be null; ProcessamentoAtivado then reports processing as off.
        /// </summary>
        private readonly PropriedadesFolha propriedadesFolha;

        public ProcessadorCNHs(AbreEmpresaResult empresa, PropriedadesFolha propriedadesFolha) : base(empresa)
        {
            this.propriedadesFolha = propriedadesFolha;
        }

        /// <summary>
        /// True only when the settings exist, the CNH notice block is present and its Ativado flag
        /// is set.
        /// </summary>
        public bool ProcessamentoAtivado()
        {
            if (propriedadesFolha == null) return false;

            return propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoCNH != null && propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoCNH.Ativado;
        }

        public IEnumerable<Dominio.Ocorrencia> Processar(IEnumerable<Funcionario> funcionarios)
        {
            // Dias in this block is the length of the notice window before each CNH's Vencimento.
            var vencimentos = propriedadesFolha.ComunicacaoVencimentos.ComunicacaoVencimentoCNH;
            var retorno = new List<Dominio.Ocorrencia>();

            if (ProcessamentoAtivado())
            {
                // Employees with no CNH are dropped. The window runs from Vencimento minus Dias up
                // to Vencimento. With Dias = 30, a CNH due in 10 days is reported, one due in 45
                // days is not, and one whose Vencimento has already passed falls outside the
                // window. ToList runs the query here, so LeCargo is called once per match.
                var cnhVencendo = funcionarios.Select(funcionario => new
                                                                     {
                                                                         funcionario,
                                                                         cnh = funcionario.CNH
                                                                     })
                                              .Where(x => x.cnh != null)
                                              .Where(x => WK.DateTimeHelper.Today.EstaEntre(x.cnh.Vencimento.SubtractDays(vencimentos.Dias), x.cnh.Vencimento))
                                              .Select(x => new OcorrenciaCNH
                                                           {
                                                               CodigoEmpregado = x.funcionario.Codigo,
                                                               NomeEmpregado = x.funcionario.Nome,
                                                               CargoEmpregado = LeCargo(x.funcionario.IdCargo),
                                                               CNH = x.cnh.Numero,
                                                               Categoria = x.cnh.Categoria,
                                                               Vencimento = x.cnh.Vencimento,
                                                               IdEmpregado = x.funcionario.Id
                                                           })
                                              .ToList();
                retorno.AddRange(cnhVencendo);
            }

            // Never null: the list is empty when processing is off or no CNH is in its window.
            return retorno;
        }
    }
}
