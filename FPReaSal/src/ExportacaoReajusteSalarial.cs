/*
 * Builds the export rows by walking every salary adjustment of the current company in the order
 * given by ReajusteSalarial's own comparison. For each employee listed on an adjustment, it reads
 * that employee's payroll information and emits one ReajusteSalarialImportacao tagged with the
 * employee id.
 */
using System.Collections.Generic;
using System.Linq;
using WK.Importacao;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPReaSal
{
    /// <summary>
    /// Exportação de reajustes salariais (leiaute ReaSalExp): uma linha por empregado de cada
    /// reajuste, com o salário que o reajuste lhe deu (ReajusteSalarialImportacao), que a importação lê.
    /// </summary>
    public class ExportacaoReajusteSalarial : ExportacaoReflection
    {
        public ExportacaoReajusteSalarial(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object[] BuscaRegistros()
        {
            List<object> registros = new List<object>();
            FuncionarioBiz funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
            foreach (ReajusteSalarial reajuste in new ReajusteSalarialBiz(RadarInstance.EmpresaAtual).Busca().OrderBy(r => r))
            {
                foreach (uint id in reajuste.GetFuncionarios())
                {
                    Funcionario funcionario = funcionarioBiz.Le(id);
                    FuncionarioFolhaInformacaoAdicional info = funcionario == null ? null : funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional;
                    // Only the first salary carrying the adjustment's code is used. An employee
                    // who no longer exists, or has no payroll info or no such salary, is skipped:
                    // an adjustment covering employees 10 and 11 where only 10 has the salary
                    // yields one row.
                    Salario salario = info == null ? null : info.Salarios.FirstOrDefault(s => s.CodigoReajusteSalarial == reajuste.Codigo);
                    if (salario != null)
                        registros.Add(new ReajusteSalarialImportacao(salario) { IdFuncionario = id });
                }
            }
            return registros.ToArray();
        }
    }
}
