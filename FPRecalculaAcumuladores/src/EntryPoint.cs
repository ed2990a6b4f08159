using System;
using System.Collections.Generic;
using WK;
using WK.Windows;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar;
using ELDETEC.Radar.Data;
using System.Runtime.Remoting;
using System.Collections;
using WK.Xml;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Data;
using System.Diagnostics;
using System.IO;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;
using WK.Core;

namespace FPRecalculaAcumuladores
{
    public class EntryPoint
    {
        [STAThread]
        public static void Main()
        {
            RadarWinApp app = new RadarWinApp();
            app.Titulo = "Recalcula Acumuladores";
            app.Nome = "Recalcula Acumuladores";
            RadarInstance.Modulo = Modulo.Radar;
            app.Run(typeof(MainForm));
        }
    }

#if false // 126_ELDETEC/src/FPRecalculaAcumuladores/RecalculaDataService.cs is the service built (README)
    [SupportRemoting]
    public class RecalculaDataService : FolhaFuncionarioDataService
    {
        private Hashtable hashEventos;
        private Hashtable hashRegras;
        private Hashtable hashFuncionarios;

        private EventoDataService DataServiceEvento
        {
            get { return  EventoDataService.Instance; }
        }
        private FuncionarioDataService DataServiceFuncionario
        {
            get { return FuncionarioDataService.Instance;}
        }
        public Hashtable HashEventos
        {
            get
            {
                if (this.hashEventos == null)
                {
                    hashEventos = new Hashtable();
                }

                return hashEventos;
            }
            set { hashEventos = value; }
        }
        public Hashtable HashRegras
        {
            get
            {
                if (this.hashRegras == null)
                {
                    hashRegras = new Hashtable();
                }

                return hashRegras;
            }
            set { hashRegras = value; }
        }
        public Hashtable HashFuncionarios
        {
            get
            {
                if (this.hashFuncionarios == null)
                {
                    hashFuncionarios = new Hashtable();
                }

                return hashFuncionarios;
            }
            set { hashFuncionarios = value; }
        }

        public bool RecalculaFolhaInfo(AbreEmpresaResult empresa, Competencia competenciaInicial, Competencia competenciaFinal, TipoFolha tipoFolha, WaitForm waitForm)
        {
            CalculoFiltro filtro = new CalculoFiltro();
            filtro.CompetenciaInicial = competenciaInicial;
            filtro.CompetenciaFinal = competenciaFinal;
            filtro.TipoFolha = tipoFolha;
            Calculo[] calculos = DataServiceCalculo.Busca(empresa, filtro);
            try
            {
                foreach (Calculo calculo in calculos)
                {
                    waitForm.Description = string.Format("Efetuando processamento de Informações Folha: {0}..", calculo.Competencia);
                    // Calculations generated as value compositions are skipped here; only the
                    // other generated types have their summary data rebuilt.
                    if (calculo.TipoFolhaGerada != TipoFolhaGerada.ComposicaoValores)
                    {
                        FolhaFuncionarioFiltro filtroFolha = new FolhaFuncionarioFiltro();
                        filtroFolha.AdicionaCalculo(calculo.Id);

                        FolhaFuncionarioCollection[] folhas = base.Busca(empresa, filtroFolha);
                        ParametrosComposicaoValores composicao = new ParametrosComposicaoValores(empresa);
                        Funcionario func = null;
                        for (int i = 0; i < folhas.Length; i++)
                        {
                            FolhaFuncionarioCollection folhafunc = folhas[i];
                            if (folhafunc.Count != 0)
                            {
                                composicao.Calculo = DataServiceCalculo.Le(empresa, folhafunc.IdCalculo);
                                composicao.FolhaFuncionarioCollection = folhafunc;
                                FolhaFuncionarioInfoCollection infoColl = new FolhaFuncionarioInfoCollection();
                                for (int j = 0; j < folhafunc.Count; j++)
                                {
                                    FolhaFuncionario folha = folhafunc[j];
                                    if (folha.TemEventosCalculados)
                                    {
                                        // The employee cache lives in this data service instance
                                        // and is shared by every period and calculation in the
                                        // run.
                                        func = HashFuncionarios[folha.IdFuncionario] as Funcionario;
                                        if (func == null)
                                        {
                                            func = DataServiceFuncionario.Le(empresa, folha.IdFuncionario);
                                            // A sheet whose employee cannot be read is skipped.
                                            if (func == null)
                                                continue;
                                            HashFuncionarios.Add(func.Id, func);
                                        }

                                        using (ContextoCalculoFuncionarioSimplificado contexto = new ContextoCalculoFuncionarioSimplificado(func, composicao))
                                        {
                                            ResultadoProcessamentoRegra resultado = null;

                                            // Summary data is grouped by information type within a
                                            // single employee's pay sheet. Later results of the
                                            // same type are merged into the first one through
                                            // AdicionaValorInformacao.
                                            Hashtable ht = new Hashtable();
                                            EventoCalculadoCollection eventoCalculadoCollection =
                                                new EventoCalculadoCollection();

                                            foreach (EventoCalculado eventoCalculado in folha.GetEventosCalculados())
                                            {
                                                resultado = ProcessaEvento(eventoCalculado, contexto,
                                                                               eventoCalculadoCollection);
                                                if (resultado != null)
                                                {
                                                    foreach (FolhaFuncionarioInfo info in resultado.InformacoesFolha)
                                                    {
                                                        FolhaFuncionarioInfo infoJaExistente = ht[info.TipoInformacao]
                                                                                                   as
                                                                                                   FolhaFuncionarioInfo;
                                                        // The sheet type is set on every incoming item, but
                                                        // only the first item of each type is stored. Later
                                                        // items only add their values to it.
                                                        info.TipoFolha = folhafunc.TipoFolha;
                                                        if (infoJaExistente == null)
                                                        {
                                                            ht.Add(info.TipoInformacao, info);
                                                        }
                                                        else
                                                        {
                                                            infoJaExistente.AdicionaValorInformacao(info.GetValores());
                                                        }
                                                    }
                                                }
                                            }
                                            FolhaFuncionarioInfo
                                                infoEventosCalculados = new FolhaFuncionarioInfo();
                                            infoEventosCalculados.IdCalculo = folhafunc.IdCalculo;
                                            infoEventosCalculados.Competencia = folhafunc.Competencia;
                                            infoEventosCalculados.IdFuncionario = func.Id;
                                            infoEventosCalculados.TipoInformacao = TipoInformacaoFolha.EventosCalculados;
                                            infoEventosCalculados.TipoFolha = folhafunc.TipoFolha;
                                            infoEventosCalculados.AdicionaValorInformacao(
                                                new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalProventos,
                                                                          eventoCalculadoCollection.TotalProventos));
                                            infoEventosCalculados.AdicionaValorInformacao(
                                                new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalDescontos,
                                                                          eventoCalculadoCollection.TotalDescontos));
                                            infoEventosCalculados.AdicionaValorInformacao(
                                                new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalVantagens,
                                                                          eventoCalculadoCollection.TotalVantagens));
                                            infoEventosCalculados.AdicionaValorInformacao(
                                                new ValorFolhaFuncionario(TipoValorInformacaoFolha.TotalOutros,
                                                                          eventoCalculadoCollection.TotalOutros));
                                            // Uses Add, so if an event rule already returned an
                                            // EventosCalculados item this line throws on the
                                            // duplicate key.
                                            ht.Add(infoEventosCalculados.TipoInformacao, infoEventosCalculados);
                                            foreach (FolhaFuncionarioInfo info in ht.Values)
                                            {
                                                infoColl.Add(info);
                                            }
                                        }
                                    }
                                }
                                // Saved once per calculation, with every employee's items from
                                // that calculation. Calculations with no pay sheets save nothing.
                                DataServiceInfoFolha.Grava(empresa, ref infoColl, null);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return true;
        }

        private ResultadoProcessamentoRegra ProcessaEvento(EventoCalculado eventoCalculado, ContextoCalculoFuncionarioSimplificado contexto, EventoCalculadoCollection eventoCalculadoCollection)
        {
            Regra regra = null;
            Evento evento = null;

            try
            {
                // The cache key combines the event table id and the event id, so each pair maps to
                // its own key.
                string chaveEvento = eventoCalculado.IdTabelaEventos + ":" + eventoCalculado.IdEvento;
                evento = HashEventos[chaveEvento] as Evento;
                if (evento == null)
                {
                    evento = contexto.EventoBiz.Le(eventoCalculado.IdEvento) as Evento;
                    // Events and rules that cannot be read are not cached, so they are looked up
                    // again every time they appear.
                    if (evento == null)
                        return null;
                    HashEventos.Add(chaveEvento,
                                    evento);
                }

                regra = HashRegras[evento.Regra] as Regra;
                if (regra == null)
                {
                    regra = contexto.RegraBiz.Le(evento.Regra);
                    if (regra == null)
                    {
                        return null;
                    }
                    HashRegras.Add(evento.Regra, regra);
                }

                // The event is added to the totals collection only after its rule runs without
                // throwing. An event whose rule raises a calculation occurrence is left out of the
                // totals.
                ResultadoProcessamentoRegra resultado = regra.ProcessaEvento(contexto, eventoCalculado);

                eventoCalculadoCollection.Add(eventoCalculado, evento);

                return resultado;
            }
            catch (ELDETEC.Radar.Biz.Ocorrencias.OcorrenciaCalculoException e)
            {
                // Calculation occurrences are recorded in the context and the event yields no
                // result, so the batch keeps going. Any other failure is wrapped with the event
                // code and the employee, which aborts the whole recalculation.
                contexto.Ocorrencias.Add(e);
            }
            catch (Exception e)
            {
                throw new WKBizException(
                    "Não foi possível calcular a regra da rubrica '" + (evento != null ? evento.Codigo.ToString() : "")
                    +
                    "'" + Environment.NewLine + "Funcionário = " + contexto.Funcionario.Codigo + " " + contexto.Funcionario.Nome, e);
            }

            return null;
        }

        public bool RecalculaCentroCusto(AbreEmpresaResult empresa, Competencia competenciaInicial, Competencia competenciaFinal, TipoInformacao[] tiposInformacao, WaitForm waitForm)
        {
            FolhaFuncionarioBiz biz = new FolhaFuncionarioBiz(empresa);
            ProvisaoBiz bizProvisao = new ProvisaoBiz(empresa);

            try
            {
                FuncionarioFiltro filtroFunc = new FuncionarioFiltro();
                filtroFunc.IncluirFiliaisInativas = true;
                filtroFunc.IncluirDemitidos = true;
                Dictionary<uint, Funcionario> funcionario = CollectionHelper.MontaDictionary<uint, Funcionario>(DataServiceFuncionario.Busca(empresa, filtroFunc), (item) => item.Id);
                Funcionario func = null;
                // Moves through the range one month at a time. The month passed in as the start is
                // the loop variable, so the caller's copy is only changed if Competencia is a
                // reference type.
                for (; competenciaInicial <= competenciaFinal; competenciaInicial = competenciaInicial.Adiciona(1))
                {
                    CalculoFiltro filtroCalc = new CalculoFiltro();
                    filtroCalc.CompetenciaCalculoInicial = competenciaInicial;
                    // The calculation search runs from the current month to the end of the range,
                    // not just the current month. So every month's split receives all calculations
                    // still ahead in the range.
                    filtroCalc.CompetenciaCalculoFinal = competenciaFinal;
                    // Monthly, weekly and fortnightly sheet types are combined as flags into a
                    // single filter.
                    filtroCalc.TipoFolha = TipoFolha.FolhaMensal | Calculo.FolhasSemanais | Calculo.FolhasQuinzenais;
                    List<Calculo> listaCalculo = new List<Calculo>(DataServiceCalculo.Busca(empresa, filtroCalc));

                    waitForm.Description = String.Format("Efetuando rateio por centro de custo: {0}..", competenciaInicial);

                    // Provisions are the only information type handled here; any other requested
                    // types do nothing.
                    if (Array.IndexOf(tiposInformacao, TipoInformacao.Provisao) != -1)
                    {
                        ArrayList arrProvisoesNovas = new ArrayList();
                        ProvisaoCollection collProvisoesNovas = null;

                        foreach (ProvisaoFuncionario provFuncionario in DataServiceProvisao.Busca(empresa, competenciaInicial))
                        {
                            // Provisions for employees missing from the lookup are skipped. The
                            // lookup includes dismissed employees and inactive branches, so past
                            // months still find their staff.
                            if (funcionario.TryGetValue(provFuncionario.IdFuncionario, out func))
                            {
                                collProvisoesNovas = bizProvisao.FazRateioCentroCusto(func, provFuncionario, listaCalculo);
                                if(collProvisoesNovas != null)
                                    arrProvisoesNovas.AddRange(collProvisoesNovas.GetProvisoes());
                            }
                        }

                        // Nothing is written for a month that produced no split provisions.
                        if (arrProvisoesNovas.Count > 0)
                        {
                            collProvisoesNovas = new ProvisaoCollection((ProvisaoFuncionario[])arrProvisoesNovas.ToArray(typeof(ProvisaoFuncionario)));
                            DataServiceProvisao.GravaCentroCusto(empresa, ref collProvisoesNovas, null);
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return true;
        }

        public bool ConsisteValoresRais(Rais obj, AbreEmpresaResult[] empresas, string caminho, WaitForm waitForm)
        {
            RaisBiz raisBiz = new RaisBiz(RadarInstance.EmpresaAtual);

            try
            {
                raisBiz.ConsisteValoresRais(obj, empresas, null, waitForm.GetRemoteEventHandler(), caminho);
                // The differences file is expected next to the chosen path, in its parent
                // directory, and opened with its associated program. This only happens if the
                // consistency check did not throw.
                Process.Start(Directory.GetParent(caminho) + "\\raisdif.txt");
            }
            catch
            {
                throw;
            }

            return true;
        }

        internal string LocalArquivo(AbreEmpresaResult empresa, Competencia competencia)
        {
            string mes = competencia.Mes.ToString("D2");
            string ano = competencia.Ano.ToString();

            // Keeps the last two digits of the year, so month 3 of 2024 gives "0324" in the file
            // name.
            if (ano.Length > 2)
                ano = ano.Remove(0,2);

            return string.Format(@"{0}fopa{1}{2}.xml", RadarInstalacao.GetDiretorioDados(Modulo.Radar, empresa.Empresa), mes, ano);
        }

        internal string LocalArquivoCentroCusto(AbreEmpresaResult empresa, Competencia competencia)
        {
            string mes = competencia.Mes.ToString("D2");
            string ano = competencia.Ano.ToString();

            if (ano.Length > 2)
                ano = ano.Remove(0, 2);

            return string.Format(@"{0}focc{1}{2}.xml", RadarInstalacao.GetDiretorioDados(Modulo.Radar, empresa.Empresa),
                                 mes, ano);
        }

        public bool RecalculaAcumuladores(AbreEmpresaResult empresa, Competencia competenciaInicial, Competencia competenciaFinal, TipoAcumulador[] tiposAcumulador, WaitForm waitForm)
        {
            FolhaFuncionarioFiltro filtroFolha = new FolhaFuncionarioFiltro();
            filtroFolha.CompetenciaInicial = competenciaInicial;
            filtroFolha.CompetenciaFinal = competenciaFinal;

            FolhaFuncionarioCollection[] folhas = base.Busca(empresa, filtroFolha);
            try
            {
                for (int i = 0; i < folhas.Length; i++)
                {
                    FolhaFuncionarioCollection folhafunc = folhas[i];
                    if (folhafunc.Count != 0)
                    {
                        waitForm.Description = string.Format("Efetuando cálculo de acumuladores: {0}..", folhafunc.Competencia);
                        for (int j = 0; j < folhafunc.Count; j++)
                        {
                            FolhaFuncionario folha = folhafunc[j];
                            if (folha.TemEventosCalculados)
                            {
                                foreach (TipoAcumulador tipoAcumulador in tiposAcumulador)
                                {
                                    // The pay sheet is updated in place, once for each requested
                                    // accumulator type, and each type replaces only its own
                                    // totalizer.
                                    GeraValoresAcumuladores(empresa, ref folha, tipoAcumulador);
                                }
                            }
                        }

                        Calculo calculo = DataServiceCalculo.Le(empresa, folhafunc.IdCalculo);
                        if (calculo != null)
                        {
                            // Where the result is stored depends on the generated type. FOPA
                            // sheets update the XML cache entry keyed by sheet type and
                            // calculation id; value compositions are saved through their own
                            // service. Any other type is recalculated but never saved.
                            if (calculo.TipoFolhaGerada == TipoFolhaGerada.FOPA)
                            {
                                FolhaFuncionarioDataServiceBase.FolhaFuncionarioUserData userData =
                                    new FolhaFuncionarioDataServiceBase.FolhaFuncionarioUserData(empresa, calculo, null,
                                                                                                 true);
                                // The cache file is chosen by the sheet's month, so the key built
                                // from sheet type and calculation id is looked up inside that
                                // month's file.
                                CacheFOPA[LocalArquivo(empresa, folhafunc.Competencia)].Update(
                                    new XmlKeyAttributeValues(new object[] { folhafunc.TipoFolha, folhafunc.IdCalculo }),
                                    folhafunc, userData);
                            }
                            else if (calculo.TipoFolhaGerada == TipoFolhaGerada.ComposicaoValores)
                            {
                                DataServiceComposicaoValoresFolha.Grava(empresa, calculo, ref folhafunc, null);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }

            return true;
        }

        private void GeraValoresAcumuladores(AbreEmpresaResult empresa, ref FolhaFuncionario folha, TipoAcumulador tipoAcumulador)
        {
            Totalizador novoTotalizador = new Totalizador(tipoAcumulador);
            novoTotalizador.Competencia = folha.Competencia;
            novoTotalizador.IdFuncionario = folha.IdFuncionario;

            // Stays an empty totalizer when the pay sheet has no entry of this type. Its base,
            // reference and value are then whatever a default Totalizador holds.
            Totalizador totalizadorOriginal = new Totalizador();
            foreach (Totalizador tot in folha.GetTotalizadores())
            {
                if (tot.TipoAcumulador == tipoAcumulador)
                {
                    // A copy is taken so that removing the totalizer from the pay sheet below does
                    // not affect the values read back later.
                    totalizadorOriginal = new Totalizador(tot);
                    break;
                }
            }

            Funcionario funcionario = DataServiceFuncionario.Le(empresa, folha.IdFuncionario);
            // If the employee can't be read, the method returns before the old totalizer is
            // removed, so the pay sheet keeps its previous value for this type.
            if (funcionario == null)
                return;

            // The existing totalizer of this type is removed before the new one is built and added
            // back at the end, so the pay sheet holds one entry per accumulator type rather than a
            // duplicate.
            folha.RemoveTotalizador(novoTotalizador);

            foreach (EventoCalculado evento in folha.GetEventosCalculados())
            {
                Evento eventoN = DataServiceEvento.Le(empresa, evento.IdEvento);
                if (eventoN == null)
                    continue;

                // Employees in category 11 do not contribute to these assistance,
                // employer-contribution and cost bases. Their events are skipped before both the
                // rule-based additions and the accumulator operation.
                if (funcionario.CodigoCategoria == 11)
                {
                    if (tipoAcumulador == TipoAcumulador.Assistencia ||
                        tipoAcumulador == TipoAcumulador.BaseAssistencia ||
                        tipoAcumulador == TipoAcumulador.BaseHonorarios ||
                        tipoAcumulador == TipoAcumulador.BasePrevidEmpresa ||
                        tipoAcumulador == TipoAcumulador.BaseSat ||
                        tipoAcumulador == TipoAcumulador.BaseTerceiros ||
                        tipoAcumulador == TipoAcumulador.BaseCustoEmpresarial)
                    {
                        continue;
                    }
                }
                // Events processed by the 13th-salary difference rules add their value to
                // ValorCalculado, not ValorAcumulado. This happens even if the event has no
                // accumulator operation of this type.
                if(tipoAcumulador == TipoAcumulador.IrrfBaseIR13CompensarDiff && eventoN.Regra.Contains("WK.Radar.Folha.Regras.RegraIRRF13SalarioDiferencas, WK.Radar.Folha.Regras"))
                {
                    novoTotalizador.ValorCalculado += evento.ValorCalculado;
                }
                else if (tipoAcumulador == TipoAcumulador.BaseINSS && eventoN.Regra.Contains("WK.Radar.Folha.Regras.RegraINSS13SalarioDiferencas, WK.Radar.Folha.Regras"))
                {
                    novoTotalizador.ValorCalculado += evento.ValorCalculado;
                }

                // Zero means the event has no accumulator of this type and leaves the total
                // unchanged. If the event lists the same type more than once, the last operation
                // wins.
                TipoOperacao operacao = 0;
                foreach (Acumulador acum in eventoN.GetAcumuladores())
                {
                    if (acum.Tipo == tipoAcumulador)
                        operacao = acum.Operacao;
                }

                switch (operacao)
                {
                    case 0://nao atualiza
                        continue;
                    case TipoOperacao.Credita: //Crédita
                        novoTotalizador.ValorAcumulado += evento.ValorCalculado;
                        break;
                    case TipoOperacao.Debita: //Débita
                        novoTotalizador.ValorAcumulado -= evento.ValorCalculado;
                        break;
                }

            }

            // Clamped once after all events, so the total never goes below zero and does not
            // depend on the order of events in the pay sheet.
            novoTotalizador.ValorAcumulado = Math.Max(0, novoTotalizador.ValorAcumulado);

            // Base, reference and the original calculated value are carried over only when the new
            // accumulated value is non-zero. A zero total keeps only whatever the 13th-salary
            // difference rules added to ValorCalculado.
            if (novoTotalizador.ValorAcumulado != 0)
            {
                novoTotalizador.ValorBase = totalizadorOriginal.ValorBase;
                novoTotalizador.ValorCalculado += totalizadorOriginal.ValorCalculado;
                novoTotalizador.Referencia = totalizadorOriginal.Referencia;
            }

            folha.AdicionaTotalizador(novoTotalizador);
        }
    }
#endif
}
