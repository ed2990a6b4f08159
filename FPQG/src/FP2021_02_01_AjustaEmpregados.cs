/*
 * Moves the admission date of a fixed list of employees and brings their vacation periods and
 * leaves in line with it. The employee register is rewritten only when its admission date differs
 * from the new one and both the cargo and the escala can be read. The vacation and leave steps
 * then run whether the register was just changed or had already been changed. Each outcome is
 * written to the log, and the method returns true regardless.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
    internal class FP2021_02_01_AjustaEmpregados : BaseQG
    {
        /// <summary>
        /// Shorthands that return each data service's Instance on every access, so the calls below
        /// can omit it.
        /// </summary>
        private static FuncionarioDataService FuncionarioDataService => FuncionarioDataService.Instance;
        private static CargoDataService CargoDataService => CargoDataService.Instance;
        private static EscalaDataService EscalaDataService => EscalaDataService.Instance;
        private static FeriasDataService FeriasDataService => FeriasDataService.Instance;
        private static AfastamentoDataService AfastamentoDataService => AfastamentoDataService.Instance;

        protected override bool OnCorrige()
        {
            // Item1 employee code, Item2 cargo code, Item3 escala code, Item4 the acquisition
            // start of the vacation period that is cut short, Item5 the new admission date, Item6
            // a text that must appear in the employee's name.
            var funcionariosDatas = new List<Tuple<uint, ushort, ushort, DateTime, DateTime, string>>();
            funcionariosDatas.Add(Tuple.Create(3040u, (ushort)45, (ushort)1, new DateTime(2011, 8, 22), new DateTime(2012, 2, 22), "Fulano"));
            funcionariosDatas.Add(Tuple.Create(3435u, (ushort)31, (ushort)1, new DateTime(2012, 8, 13), new DateTime(2012, 12, 4), "Beltrano"));
            funcionariosDatas.Add(Tuple.Create(3228u, (ushort)31, (ushort)1, new DateTime(2012, 3, 19), new DateTime(2012, 9, 17), "Sicrano"));
            funcionariosDatas.Add(Tuple.Create(3197u, (ushort)31, (ushort)1, new DateTime(2012, 3, 19), new DateTime(2012, 9, 17), "Mengano"));

            foreach (var tupla in funcionariosDatas)
            {
                var funcionario = FuncionarioDataService.Existe(Empresa, tupla.Item1);
                Log.GravaLogQG($"- Analisando empregado com código '{tupla.Item1}':");
                // The name check stops a code from being applied to a different employee. A name
                // that doesn't match is logged as if no employee had been found.
                if (funcionario != null && funcionario.Nome.Contains(tupla.Item6))
                {
                    var dataAdmissao = tupla.Item5;

                    // An equal admission date means the register was already adjusted. This branch
                    // only logs that, and execution falls through to the vacation and leave steps.
                    if (funcionario.DataAdmissao.Equals(dataAdmissao))
                    {
                        Log.GravaLogQG($"Cadastro do empregado já foi ajustado.");
                    }
                    else
                    {
                        // If the cargo or the escala is missing, the message is logged and
                        // continue skips this employee completely, including the vacation and
                        // leave steps.
                        var cargo = CargoDataService.Le(Empresa, tupla.Item2);
                        if (cargo != null)
                        {
                            var escala = EscalaDataService.Existe(Empresa, tupla.Item3);
                            if (escala != null)
                            {
                                funcionario.DataAdmissao = dataAdmissao;
                                // Besides the admission date, the vacation acquisition start moves
                                // to the new date and the contract becomes fixed-term.
                                var infoAdic = funcionario.GetInformacaoAdicional(Modulo.RadarFolha) as FuncionarioFolhaInformacaoAdicional;
                                infoAdic.InicioPeriodoAquisitivoFerias = dataAdmissao;
                                infoAdic.TipoContrato = TipoContrato.TempoDeterminado;
                                // Every history entry gets the same admission date and acquisition
                                // start, so no history keeps the old ones.
                                foreach (HistoricoFuncionario historico in funcionario.GetHistoricos())
                                {
                                    var hf = (Funcionario)historico;
                                    hf.DataAdmissao = dataAdmissao;
                                    (hf.GetInformacaoAdicional(Modulo.RadarFolha) as FuncionarioFolhaInformacaoAdicional).InicioPeriodoAquisitivoFerias = dataAdmissao;
                                }
                                // A history entry dated on the new admission becomes the first
                                // entry. Its start is set to DateTime.MinValue, and its link,
                                // category, eSocial category, cargo and escala are filled in. It
                                // is removed under the admission date and then added back with the
                                // changed start.
                                if (funcionario.TemHistorico(dataAdmissao))
                                {
                                    var historico = funcionario.GetHistorico(dataAdmissao);
                                    historico.Inicio = DateTime.MinValue;
                                    historico.CodigoVinculo = 10;
                                    historico.CodigoCategoria = 1;
                                    historico.CategoriaeSocial = TipoCategoriaeSocial.P_101;
                                    historico.IdCargo = cargo.Id;
                                    historico.IdEscala = escala.Id;
                                    funcionario.RemoveHistorico(dataAdmissao);
                                    funcionario.AdicionaHistorico(historico);
                                }
                                // One save by ref writes the employee after all of the changes
                                // above.
                                FuncionarioDataService.Grava(Empresa, TipoIdentificacaoAmbiente.Folha, ref funcionario);
                                Log.GravaLogQG($"Cadastro do empregado ajustado com sucesso.");
                            }
                            else
                            {
                                Log.GravaLogQG($"Escala com código '{tupla.Item3}' não foi encontrada.");
                                continue;
                            }
                        }
                        else
                        {
                            Log.GravaLogQG($"Cargo com código '{tupla.Item2}' não foi encontrado.");
                            continue;
                        }
                    }

                    var feriasFiltro = new FeriasFiltro();
                    feriasFiltro.AtualizarPeriodosFerias = false;
                    feriasFiltro.AdicionaFuncionario(funcionario.Id);
                    // Reads all stored vacation periods of the employee; this filter only
                    // restricts the employee.
                    var ferias = FeriasDataService.Busca(Empresa, TipoIdentificacaoAmbiente.Folha, feriasFiltro);
                    // If any period already starts on the new admission date, the vacations count
                    // as adjusted and none of them is rewritten.
                    if (ferias.All(x => x.InicioAquisicao != dataAdmissao))
                    {
                        for (int ix = 0; ix < ferias.Length; ix++)
                        {
                            var f = ferias[ix];
                            // The period that starts on Item4 is ended the day before the new
                            // admission, unless it starts in the admission year. Every other
                            // period is moved to the admission's month and day within its own
                            // year.
                            if (f.InicioAquisicao == tupla.Item4 && f.InicioAquisicao.Year != dataAdmissao.Year)
                            {
                                f.TerminoAquisicao = dataAdmissao.AddDays(-1);
                            }
                            else
                            {
                                f.InicioAquisicao = DateTimeHelper.MontaData(f.InicioAquisicao.Year, dataAdmissao.Month, dataAdmissao.Day);
                                // The term is one day before the next anniversary. For example, a
                                // start on day 13 of month 8 in year Y gives an end on day 12 of
                                // month 8 in year Y+1.
                                f.TerminoAquisicao = f.InicioAquisicao.AddYears(1).AddDays(-1);
                            }
                            // Each period is saved separately with its own ref local.
                            FeriasDataService.Grava(Empresa, ref f);
                        }
                        Log.GravaLogQG($"Férias do empregado ajustadas com sucesso.");
                    }
                    else
                    {
                        Log.GravaLogQG($"Férias do empregado já foram ajustadas.");
                    }

                    var afastFiltro = new AfastamentoFiltro();
                    // DataFinal is the day before the new admission. The log message below treats
                    // the leaves found as ones that come before the admission.
                    afastFiltro.DataFinal = dataAdmissao.AddDays(-1);
                    afastFiltro.AdicionaFuncionario(funcionario.Id);
                    var afastamentos = AfastamentoDataService.Busca(Empresa, afastFiltro);
                    if (afastamentos.Any())
                    {
                        for (int ix = 0; ix < afastamentos.Length; ix++)
                        {
                            Afastamento afast = afastamentos[ix];
                            // Leaves are deleted one at a time, with one Exclui call for each
                            // leave found.
                            AfastamentoDataService.Exclui(Empresa, TipoIdentificacaoAmbiente.Folha, ref afast);
                        }
                        Log.GravaLogQG($"Afastamentos do empregado anteriores a {dataAdmissao.ToShortDateString()} removidos com sucesso.");
                    }
                }
                else
                {
                    Log.GravaLogQG("Empregado não foi encontrado.");
                }
            }

            // Returns true even when employees were missing or skipped; what happened to each one
            // is only in the log.
            return true;
        }

        protected override string GetNomeQG()
        {
            return nameof(FP2021_02_01_AjustaEmpregados);
        }

        public override uint GetCodigoClienteEsperadoQG()
        {
            return 40187;
        }
    }
}
