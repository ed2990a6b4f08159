using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using WK.Windows.Forms;

using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Biz.Ocorrencias;
using WK.Remoting;

namespace FPFerias
{
    [RegistroType(typeof(FeriasColetivas))]
    public partial class FeriasColetivasRegistroEditor : FeriasRegistroEditor
    {

        CalculoBiz bizCalculo;
        FeriadoBiz bizFeriado;
        private Filial filialSelecionada;


        public CalculoBiz BizCalculo
        {
            // Created on first use for the current company; OnInicializouEmpresa switches its
            // company later.
            get { return bizCalculo ?? (bizCalculo = new CalculoBiz(RadarInstance.EmpresaAtual)); }
        }

        public FeriadoBiz BizFeriado
        {
            get { return bizFeriado ?? (bizFeriado = new FeriadoBiz(RadarInstance.EmpresaAtual)); }
        }

        public Filial FilialSelecionada
        {
            get { return filialSelecionada; }
            set { filialSelecionada = value; }
        }

        //para evitar vários acesso ao banco utilizei essa lista como uma espécie de cache
        //dessa forma guardo os funcionários lidos para saber se estão demitidos e quais as folhas de cálculo deles
        private Dictionary<uint, Funcionario> dictFuncionarios = new Dictionary<uint, Funcionario>();

        public FeriasColetivasRegistroEditor()
        {
            ExcluiRegistros += OnExcluiRegistros;
            RegistrosExcluidos += OnRegistrosExcluidos;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ExcluiRegistros -= OnExcluiRegistros;
                RegistrosExcluidos -= OnRegistrosExcluidos;
            }
            base.Dispose(disposing);
        }

        protected override void OnInicializouEmpresa(object sender, ELDETEC.Radar.EmpresaEventArgs e)
        {
            if (bizFeriado != null)
                bizFeriado.Empresa = e.Empresa;

            if (bizCalculo != null)
                bizCalculo.Empresa = e.Empresa;

            // Cached employees belong to the previous company, so the cache is cleared.
            dictFuncionarios.Clear();
        }

        public override DateTime LocalizaDiaTrabalhado(DateTime dataRef, bool anterior)
        {
            // With no branch selected, every day counts as a working day, so this just moves one
            // day.
            if (FilialSelecionada == null)
                return dataRef.AddDays(anterior ? -1 : 1);

            return BizFeriado.GetDiaUtil(FilialSelecionada.Id, dataRef.AddDays(anterior ? -1 : 1), false, anterior);
        }

        public override bool EhDiaTrabalhado(DateTime dataRef)
        {
            if (FilialSelecionada == null)
                return true;

            return (!BizFeriado.EhFeriadoNaFilial(FilialSelecionada.Id, dataRef) &&
                    !BizFeriado.EhFeriadoCalendarioNaFilial(FilialSelecionada.Id, dataRef));
        }



        /// <summary>
        /// Reads through the cache. A null result is cached as well, so a missing employee is not
        /// read again until the cache is cleared.
        /// </summary>
        private Funcionario GetFuncionario(uint idFuncionario)
        {
            Funcionario funcionario;

            //se não conseguir localizar o funcionario no cache local, ela faz a leitura e adiciona no cache
            if (!dictFuncionarios.TryGetValue(idFuncionario, out funcionario))
            {
                funcionario = BizFuncionario.Le(idFuncionario);
                dictFuncionarios.Add(idFuncionario, funcionario);
            }

            return funcionario;
        }



        public void SetDataSource(ArrayList arrayList)
        {
            // The list is refreshed through a synchronized wrapper because saves report back
            // through remote event handlers.
            ArrayList lst = ArrayList.Synchronized(List);
            lst.Clear();
            lst.AddRange(arrayList.ToArray());
        }

        private static void MostraOcorrencias(OcorrenciaCollection ocorrencias)
        {
            if (ocorrencias.Count <= 0) return ;

            WKGridColumnCollection cols = new WKGridColumnCollection(new[] { new WKGridColumn("Descrição", 180, "Message"), new WKGridColumn(WK.StringHelper.FirstCharToUpper(ELDETEC.Radar.Objetos.Funcionario.DescricaoTela), 120, "Funcionario") });
            WK.Windows.Forms.OcorrenciaForm.MostraOcorrencias(ocorrencias, cols, RadarWinApp.Current.MainForm);
        }

        protected override void OnGravaRegistros(object sender, RegistroEventArgs e)
        {
            RegistroCollection regs = new RegistroCollection();

            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();

            for (int i = 0; i < editados.Length; i++)
            {
                FeriasColetivas ferias = (FeriasColetivas)editados[i];
                FeriasColetivas feriasInicial = (FeriasColetivas)iniciais[i];

                //Como no caso de férias coletivas as alterações são feitas para aquele período da empresa, é necessário criar o período de férias
                //para os novos funcionários que foram inseridos na lista para aquele planejamento de férias,
                //para criação desses períodos de férias é necessário que os ID's dos funcionários sejam repassados para o objeto de gravação
                //do período de férias.
                List<uint> idsFuncionarios = new List<uint>(ferias.GetFuncionarios());
                List<uint> idsIniciais = new List<uint>(feriasInicial.GetFuncionarios());

                //adiciona os funcionários que não existiam no período de férias inicial
                idsIniciais.AddRange(idsFuncionarios.Where(x => !idsIniciais.Contains(x)));

                // Validation runs over the union of initial and edited employee ids, so employees
                // added to the list are checked and their existing periods tied to this
                // calculation are released. Saving happens only when no blocking occurrence came
                // back and at least one employee is left after the removals.
                if (ConsisteEmpregadosFeriasColetivas(idsIniciais.ToArray(), ref ferias, ref ocorrencias) && ferias.TemFuncionarios)
                {
                    RemoteEventListener listener = new RemoteEventListener();
                    Tag tag = (Tag)e.Tag;
                    listener.RemoteEvent += tag.RemoteEventHandler;

                    ResultadoCalculo resultado;
                    BizFerias.Grava(ref ferias, out resultado, listener.GetLocalRemoteEventHandler());

                    if (resultado != null)
                    {
                        // Occurrences from validation are merged into the calculation result so
                        // they are shown together.
                        resultado.Ocorrencias.AddRange(ocorrencias);

                        // A record counts as saved only when there was no error and at least one
                        // payroll sheet was produced. Otherwise it is left out of the returned
                        // registers.
                        if (!resultado.OcorreuErro && resultado.FolhasFuncionario != null && resultado.FolhasFuncionario.Count > 0)
                        {
                            tag.Resultados.Add(resultado);
                            regs.Add(new Registro(iniciais[i], ferias));

                            RadarInstance.GeAutoBaixar(1004);
                        }
                        else if (resultado.OcorreuErro)
                            throw resultado.CalculoException;
                        else if (resultado.Ocorrencias != null && resultado.Ocorrencias.Count > 0)
                        {
                            tag.Resultados.Add(resultado);
                        }
                    }

                    //Log de férias coletivas
                    LogInclusao(ferias.GetHashCode(), ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.ProcessoFolha_Ferias,
                                "Férias coletivas " + ferias.Codigo + " de " + ferias.QuantidadeFuncionarios + " empregados");

                }
                else
                {
                    MostraOcorrencias(ocorrencias);
                }
            }

            //ferias coletivas não permite alterar campos por isso o nao processa cada registro, 
            //apenas verifica quais deram verdadeiro
            e.Registros.Clear();
            e.Registros.AddRange(regs);
        }

        protected override void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            IList lst = ArrayList.Synchronized(List);

            foreach (Registro item in e.Registros)
            {
                FeriasColetivas ferias = (FeriasColetivas)item.Inicial;

                // Id 0 on the initial object marks a new record, which is appended. Existing ones
                // are replaced in place.
                if (ferias.Id == 0)
                {
                    lst.Add(item.Editado);
                }
                else
                {
                    int index = lst.IndexOf(item.Inicial);
                    if (index != -1)
                        lst[index] = item.Editado;
                }
            }
        }

        /// <summary>
        /// Removes from feriasColetivas every employee who cannot take part and collects one
        /// occurrence per case. Blocking cases go to lstOcorrenciaF: a period that cannot be
        /// removed because later periods exist, a dismissal, or a schedule change inside the
        /// vacation. Overlaps with other vacations go to lstOcorrenciaO and only drop that
        /// employee. Returns false when any blocking case was found.
        /// </summary>
        private bool ConsisteEmpregadosFeriasColetivas(uint[] idsFuncionarios, ref FeriasColetivas feriasColetivas, ref OcorrenciaCollection ocorrencias)
        {
            List<OcorrenciaCalculoException> lstOcorrenciaF = new List<OcorrenciaCalculoException>();
            List<OcorrenciaCalculoException> lstOcorrenciaO = new List<OcorrenciaCalculoException>();

            if (idsFuncionarios.Length > 0)
            {
                FeriasFiltro filtro = new FeriasFiltro();
                filtro.AdicionaFuncionario(idsFuncionarios);
                filtro.AtualizarPeriodosFerias = false;

                Ferias[] periodos = BizFerias.Busca(filtro);

                foreach (Ferias periodo in periodos)
                {

                    // Only calculations that already have an id are checked; one that is not saved
                    // yet cannot collide.
                    foreach (CalculoFerias calculo in periodo.GetCalculosFerias(true).Where(existente => existente.IdCalculo != 0))
                    {
                        // A calculation of this collective vacation (each employee's has its own
                        // IdCalculo) is taken out of the period so it can be recalculated. It is
                        // not treated as an overlap.
                        if (calculo.IdCalculo == feriasColetivas.IdCalculo || (feriasColetivas.Id != 0 && calculo.IdFeriasColetivas == feriasColetivas.Id))
                        {
                            try
                            {
                                if (BizFerias.ExisteCalculoPosterior(periodo, calculo))
                                    throw new WK.WKConsistenciaException("Não é possível remover este período de férias, pois existem períodos posteriores já gozados.");
                                else
                                    periodo.RemoveCalculoFerias(calculo);
                            }
                            catch (WK.WKConsistenciaException e)
                            {
                                feriasColetivas.RemoveFuncionario(periodo.IdFuncionario);
                                lstOcorrenciaF.Add(new OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, GetFuncionario(periodo.IdFuncionario), e.Message));
                            }
                        }
                        //Se existir um calculo com interseção de férias coletivas e individuais cria erro, caso seja a mesma folha de cálculo somente atualiza os empregados
                        else if (feriasColetivas.DiasGozo != 0 &&
                            calculo.DiasGozo != 0 &&
                            WK.DateTimeHelper.TemInterseccaoPeriodo(calculo.DataInicio, calculo.DataTermino, feriasColetivas.DataInicio, feriasColetivas.DataTermino))
                        {
                            feriasColetivas.RemoveFuncionario(periodo.IdFuncionario);
                            lstOcorrenciaO.Add(new OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, GetFuncionario(periodo.IdFuncionario),
                                string.Format("Já existe um período de férias definido para o {0} em {1} a {2}.",
                                ELDETEC.Radar.Objetos.Funcionario.DescricaoTela,
                                WK.StringHelper.FormatDateTimeToString(calculo.DataInicio),
                                WK.StringHelper.FormatDateTimeToString(calculo.DataTermino))));
                        }
                    } //fim se o calculo já existe e foi lido no período de férias
                }//fim se existem períodos de férias para os funcionários
            }

            // This runs after the period check, so an employee may be removed twice and reported
            // twice.
            foreach (uint idFuncionario in idsFuncionarios)
            {
                Funcionario funcionario = GetFuncionario(idFuncionario);
                // An id that reads back as null is skipped without an occurrence.
                if (funcionario == null)
                    continue;

                //verifica se ele esta demitido ou se alterou a escala dele no periodo inteiro incluso no agendamento de férias coletivas
                if (funcionario.EstaDemitido(funcionario.DataDemissao))
                {
                    feriasColetivas.RemoveFuncionario(idFuncionario);
                    lstOcorrenciaF.Add(new OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, funcionario,
                        string.Format("O {0} está demitido e não pode sofrer alterações.", ELDETEC.Radar.Objetos.Funcionario.DescricaoTela)));
                }
                else if (funcionario.TrocouEscalaNoPeriodo(feriasColetivas.DataInicio, feriasColetivas.DataTermino))
                {
                    feriasColetivas.RemoveFuncionario(idFuncionario);
                    lstOcorrenciaF.Add(new OcorrenciaCalculoException(RadarInstance.EmpresaAtual.Empresa, funcionario,
                        string.Format("{0} não pode ter troca de escala durante o período de férias.", ELDETEC.Radar.Objetos.Funcionario.DescricaoTelaUpper)));
                }
            }

            // When there are blocking occurrences the overlap occurrences are dropped from the
            // report, so the user sees only the cases that stopped the save.
            ocorrencias.AddRange(lstOcorrenciaF.Count > 0 ? lstOcorrenciaF : lstOcorrenciaO);

            return lstOcorrenciaF.Count == 0;
        }

        #region Métodos de exclusão

        private void OnExcluiRegistros(object sender, RegistroEventArgs e)
        {
            if (MessageBox.Show("Tem certeza que deseja excluir os valores calculados para os empregados selecionados?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1).Equals(DialogResult.No))
                return;

            RegistroCollection regs = new RegistroCollection();
            //lista de registros para o tag depois do processamento em lote estar concluido

            //força a leitura do radar card antes de inciar o processamento
            Recupera();

            //como o tempo de processamento de cada calculo de ferias sobe exponecialmente conforme aumenta a quantidade de períodos
            //de ferias, foi utilizado o cache de empregados para que o sistema não fique lendo o mesmo empregado várias vezes.
            dictFuncionarios.Clear();

            object[] editados = e.Registros.GetEditados();
            object[] iniciais = e.Registros.GetIniciais();

            //variáveis para guardar as ocorrencias e os detalhes das ocorrencias de empregados demitidos e troca de escala
            OcorrenciaCollection ocorrencias = new OcorrenciaCollection();
            for (int i = 0; i < editados.Length; i++)
            {
                FeriasColetivas feriasColetivas = (FeriasColetivas)editados[i];
                FeriasColetivas feriasColetivasIni = (FeriasColetivas)iniciais[i];

                //Remove os funcionários demitidos ou que tiveram troca de escala no período das férias coletivas
                ConsisteEmpregadosFeriasColetivas(feriasColetivas.GetFuncionarios(), ref feriasColetivas, ref ocorrencias);

                if (feriasColetivas.TemFuncionarios)
                {
                    List<uint> ids = new List<uint>(feriasColetivas.GetFuncionarios());

                    List<uint> idsIniciais = new List<uint>(feriasColetivasIni.GetFuncionarios());

                    //Remove todos os funcionários que aparecem nos dois períodos de férias coletivas
                    idsIniciais.RemoveAll(ids.Contains);

                    //se não restou nenhum funcionário da lista inicial apaga o período de férias, caso contrário só remove os funcionários que devem ser removidos
                    if (idsIniciais.Count == 0)
                    {
                        BizFerias.Exclui(feriasColetivas);
                        // Clearing the initial employees lets OnRegistrosExcluidos drop the row
                        // from the list.
                        feriasColetivasIni.LimpaFuncionarios();
                    }
                    else
                        BizFerias.Exclui(feriasColetivasIni, ids.ToArray());

                    RadarDataFormRegistroEditor.SetProcessoDataInicialProcesso(feriasColetivas.DataInicio);
                    RadarDataFormRegistroEditor.SetProcessoDataFinalProcesso(feriasColetivas.DataTermino);
                    RadarDataFormRegistroEditor.IncrementaQtdExclusoes();

                    //Log de férias coletivas
                    LogExclusao(feriasColetivas.GetHashCode(), ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog.ProcessoFolha_Ferias,
                                "Férias coletivas " + feriasColetivas.Codigo + " de " + feriasColetivas.QuantidadeFuncionarios + " empregados");
                }

                regs.Add(new Registro(feriasColetivasIni, feriasColetivas));
            }

            MostraOcorrencias(ocorrencias);

            //ferias coletivas não permite alterar campos por isso o nao processa cada registro, 
            //apenas verifica quais deram verdadeiro
            e.Registros.Clear();
            e.Registros.AddRange(regs);
        }

        public override bool Exclui()
        {
            ELDETEC.Radar.Objetos.PeriodoMovimentacaoBloqueio periodoBloqueio = BizFerias.LePeriodoMovimentacaoBloqueio();

            // Only the first selected record is checked against the locked period.
            FeriasColetivas ferias = Selecionados[0].Editado as FeriasColetivas;

            if (ferias == null) return false;

            if (ferias.DataInicio != DateTime.MinValue)
            {
                // Both dates are compared with the last day of the locked month, so a start date
                // inside the locked month is refused. DateTime.MinValue means the date is not set
                // and skips the check.
                if (ferias.DataInicio <= periodoBloqueio.BloquearAte.DataFinal)
                {
                    MessageBox.Show(string.Format("Não é permitido excluir período de gozo com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoBloqueio.BloquearAte.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            if (ferias.DataInicioAbonoPecuniario != DateTime.MinValue)
            {
                if (ferias.DataInicioAbonoPecuniario <= periodoBloqueio.BloquearAte.DataFinal)
                {
                    MessageBox.Show(string.Format("Não é permitido excluir período de abono com data de início menor ou igual ao mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", periodoBloqueio.BloquearAte.ToString()), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            return base.Exclui();
        }

        private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
            IList lst = ArrayList.Synchronized(List);
            foreach (Registro reg in e.Registros)
            {
                FeriasColetivas item = (FeriasColetivas)reg.Inicial;

                // A record that still has employees stays in the list; the loop moves on to the
                // next row.
                if (item.TemFuncionarios)
                    continue;

                int index = lst.IndexOf(item);
                if (index != -1)
                    lst.RemoveAt(index);
            }
        }
        #endregion

        #region Métodos de consulta

        public void Busca(FeriasColetivasFiltro filtro)
        {
            ArrayList list = ArrayList.Synchronized(List);
            list.Clear();



            FeriasColetivas[] ferias = BizFerias.Busca(filtro);
            // The results are sorted by Codigo in ascending order before they are shown.
            Array.Sort(ferias, new WK.Comparers.ReflectionComparer(typeof(FeriasColetivas), "Codigo", WK.TipoOrdenacao.Asc));

            list.AddRange(ferias);
        }

        public void MostraMesAno(WK.MesAno mesAno)
        {
            FeriasColetivasFiltro filtro = new FeriasColetivasFiltro();

            // Searching a single month uses the same MesAno for the start and the end of the
            // filter.
            filtro.InicioFerias = filtro.TerminoFerias = mesAno;

            Busca(filtro);
        }

        public void MostraAno(int ano)
        {
            ELDETEC.Radar.Objetos.PeriodoMovimentacaoBloqueio periodoBloqueio = BizFerias.LePeriodoMovimentacaoBloqueio();

            FeriasColetivasFiltro filtro = new FeriasColetivasFiltro()
                                               {
                                                   InicioFerias = new WK.MesAno(1, (ushort)ano),
                                                   TerminoFerias = new WK.MesAno(12, (ushort)ano)
                                               };

            // The yearly range from January to December is narrowed to the viewing window. For
            // example, with viewing starting in 03/2020, a search for 2020 starts at March.
            if (periodoBloqueio.InicioVisualizacao.Ano == ano)
            {
                if (periodoBloqueio.InicioVisualizacao.DataInicial > filtro.InicioFerias.DataInicial)
                {
                    filtro.InicioFerias = WK.Conversao.ParaMesAno(periodoBloqueio.InicioVisualizacao.DataInicial);
                }
            }

            // The year test and the end it limits to both come from TerminoVisualizacao.
            if (periodoBloqueio.TerminoVisualizacao.Ano == ano)
            {
                if (periodoBloqueio.TerminoVisualizacao.DataFinal < filtro.TerminoFerias.DataFinal)
                {
                    filtro.TerminoFerias = WK.Conversao.ParaMesAno(periodoBloqueio.TerminoVisualizacao.DataFinal);
                }
            }

            Busca(filtro);
        }
        #endregion
    }

}
