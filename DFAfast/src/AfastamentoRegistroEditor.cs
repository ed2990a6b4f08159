/*
 * Edits Afastamento records inside the Radar record-editor framework, keeping an in-memory list
 * that the grid binds to and filling it from AfastamentoBiz searches. Business objects are created
 * on first use for the current company and re-pointed when another company is initialized. Saving
 * walks the edited and initial record arrays in parallel and blocks changes that touch concluded
 * vacation periods. It attaches a CAT or benefit request staged earlier, persists the record,
 * updates dismissal dates and gathers other affected afastamentos. The post-save and post-delete
 * handlers then apply the event's records to the list and write the audit log.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using WK;
using WK.Helpers;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;
using System.Linq;
using System.Reflection;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
using TipoProcessoLog = ELDETEC.Radar.Integracao.Radar.RadarLog.TipoProcessoLog;

namespace DFAfast
{
  [RegistroTypeAttribute(typeof(Afastamento))]
  public sealed partial class AfastamentoRegistroEditor : RadarRegistroEditor
  {
    /// <summary>
    /// Module that TemPeriodoFeriasConcluido checks before touching the vacation business object;
    /// the Folha.Biz assembly is only loaded when the company has this module.
    /// </summary>
    private const Modulo ModuloCalculoFerias = (Modulo)15;

    /// <summary>
    /// Backing store for DataSource; every access goes through ArrayList.Synchronized, whose
    /// wrapper locks on this list's SyncRoot.
    /// </summary>
    private ArrayList list = new ArrayList();

    /// <summary>
    /// Starts as true, so dismissed employees are included until ExibirDemitidos is set to false.
    /// </summary>
    private bool exibirDemitidos = true;
    private SituacaoBiz situacaoBiz;
    private AfastamentoBiz afastamentoBiz;
    private HistoricoBiz historicoBiz;
    private CentroCustoBiz centroCustoBiz;
    private FuncionarioBiz funcionarioBiz;
    private FilialBiz filialBiz;
    private Assembly assemblyFolhaBiz;
    /// <summary>
    /// Declared dynamic because its type is loaded by reflection, so calls on it are bound at run
    /// time.
    /// </summary>
    private dynamic feriasBiz;
    /// <summary>
    /// CAT objects staged by the position of the edited record in the next save batch; read in
    /// OnGravaRegistros and cleared in OnRegistrosGravados.
    /// </summary>
    private ArrayList catList = new ArrayList();
    /// <summary>
    /// Benefit request staged by AdicionarReqBeneficio; it is attached to every record in the save
    /// batch whose situation has GerarReqBeneficio, then cleared after the save.
    /// </summary>
    private RequerimentoBeneficio reqBeneficio;
    private RequerimentoBeneficioBiz requerimentoBeneficioBiz;
    /// <summary>
    /// Loaded in OnInicializouEmpresa; the period properties below dereference it, so they throw if
    /// read before a company is initialized.
    /// </summary>
    private PeriodoMovimentacaoBloqueio periodoMovBloqueio;

    private Dictionary<ushort, Situacao> dictSituacao;
    /// <summary>
    /// Cache of simplified employees by id, filled through LeFuncionarioSimplificado and emptied on
    /// company change.
    /// </summary>
    private Dictionary<uint, FuncionarioSimplificado> dictFuncionarios = new Dictionary<uint, FuncionarioSimplificado>();
    
    internal SituacaoBiz SituacaoBiz
    {
      // Created on first use with the current company; later company changes reach it through
      // OnInicializouEmpresa, which only updates objects already created.
      get { return situacaoBiz ?? (situacaoBiz = new SituacaoBiz(RadarInstance.EmpresaAtual)); }
    }

    internal CentroCustoBiz CentroCustoBiz
    {
      get { return centroCustoBiz ?? (centroCustoBiz = new CentroCustoBiz(RadarInstance.EmpresaAtual)); }
    }

    internal AfastamentoBiz AfastamentoBiz
    {
      get { return afastamentoBiz ?? (afastamentoBiz = new AfastamentoBiz(RadarInstance.EmpresaAtual)); }
    }

    internal FuncionarioBiz FuncionarioBiz
    {
      get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
    }

    internal HistoricoBiz HistoricoBiz
    {
      get { return historicoBiz ?? (historicoBiz = new HistoricoBiz(RadarInstance.EmpresaAtual)); }
    }

    internal FilialBiz FilialBiz
    {
      get { return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual)); }
    }

    internal RequerimentoBeneficioBiz RequerimentoBiz
    {
      get { return requerimentoBeneficioBiz ?? (requerimentoBeneficioBiz = new RequerimentoBeneficioBiz(RadarInstance.EmpresaAtual)); }
    }

    internal bool ExibirDemitidos
    {
      set
      {
        // Reloads before storing the flag, passing the new value explicitly, and searches the
        // whole range DateTime.MinValue to MaxValue.
        if (value != exibirDemitidos)
        {
          MostraAfastamentosData(DateTime.MinValue, DateTime.MaxValue, value);
          exibirDemitidos = value;
        }
      }
      get { return exibirDemitidos; }
    }

    internal MesAno InicioVisualizacao
    {
      get { return periodoMovBloqueio.InicioMovimentacao; }
    }

    internal MesAno TerminoVisualizacao
    {
      get { return periodoMovBloqueio.TerminoVisualizacao; }
    }

    internal MesAno InicioMovimentacao
    {
      get { return periodoMovBloqueio.InicioMovimentacao; }
    }

    internal MesAno TerminoMovimentacao
    {
      get { return periodoMovBloqueio.TerminoMovimentacao; }
    }

    internal MesAno BloquearAte
    {
      get { return periodoMovBloqueio.BloquearAte; }
    }

    private Assembly AssemblyFolhaBiz
    {
      get
      {
        // Loaded once from the GAC by partial name and cached; a failed lookup throws instead of
        // caching null.
        if (assemblyFolhaBiz == null)
        {
          assemblyFolhaBiz = ReflectionHelper.LoadAssemblyFromGACPartialName("WK.Radar.Folha.Biz", "FP");
          if (assemblyFolhaBiz == null)
            throw new WKBizException("Não foi possível localizar o assembly 'WK.Radar.Folha.Biz.dll'. É necessário reinstalar o produto");
        }
        return assemblyFolhaBiz;
      }
    }
    private dynamic FeriasBiz
    {
      // GetType with throwOnError true throws if the type is absent; the instance is built with
      // the current company and rebuilt after OnInicializouEmpresa sets the field to null.
      get { return feriasBiz ?? (feriasBiz = Activator.CreateInstance(AssemblyFolhaBiz.GetType("WK.Radar.Folha.Biz.FeriasBiz", true), RadarInstance.EmpresaAtual)); }
    }

    public override object DataSource
    {
      // Returns a wrapper over the same list, so changes made through it reach the grid's data.
      get { return ArrayList.Synchronized(list); }
    }

    public Dictionary<ushort, Situacao> DictSituacao
    {
      get { return dictSituacao ?? (dictSituacao = new Dictionary<ushort, Situacao>()); }
    }

    public override void SetDataSourceFiltrado(ArrayList lista)
    {
      // Replaces the contents in place rather than the list itself, so wrappers already returned
      // by DataSource keep seeing the data.
      var dataSource = ArrayList.Synchronized(list);
      dataSource.Clear();
      dataSource.AddRange(lista.ToArray());
    }   

    public AfastamentoRegistroEditor()
    {
      // Company events keep the business objects in step; the record events split saving and
      // deleting into a persist step (GravaRegistros, ExcluiRegistros) and a list-and-log step
      // (RegistrosGravados, RegistrosExcluidos).
      RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
      RadarInstance.FechouEmpresa += OnFechouEmpresa;   
      GravaRegistros += OnGravaRegistros;
      RegistrosGravados += OnRegistrosGravados;
      ExcluiRegistros += OnExcluiRegistros;
      RegistrosExcluidos += OnRegistrosExcluidos;
    }

    private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
    {
      if (situacaoBiz != null)
        situacaoBiz.Empresa = e.Empresa;

      if (centroCustoBiz != null)
        centroCustoBiz.Empresa = e.Empresa;

      if (afastamentoBiz != null)
        afastamentoBiz.Empresa = e.Empresa;

      if (funcionarioBiz != null)
        funcionarioBiz.Empresa = e.Empresa;

      if (historicoBiz != null)
        historicoBiz.Empresa = e.Empresa;

      if (filialBiz != null)
        filialBiz.Empresa = e.Empresa;

      if (requerimentoBeneficioBiz != null)
        requerimentoBeneficioBiz.Empresa = e.Empresa;

      // Dropped rather than updated, because the company is only passed to its constructor.
      feriasBiz = null;

      // The list and employee cache hold the previous company's data, and the movement/lock period
      // is reread for the new one.
      ArrayList.Synchronized(list).Clear();
      dictFuncionarios.Clear();
      periodoMovBloqueio = FilialBiz.LePeriodoMovimentacaoBloqueio();
    }
    private void OnFechouEmpresa(object sender, EmpresaEventArgs e)
    {

    } 

    public FuncionarioSimplificado LeFuncionarioSimplificado(uint idFunc)
    {
      return AbstractHelper.ReadFromCache<uint, FuncionarioSimplificado>(idFunc, FuncionarioBiz.LeSimplificado, dictFuncionarios);
    }

    public void MostraAfastamentosFuncionario(FuncionarioSimplificado funcionario)
    {
      // Limits the search to this employee within the visualization window, including return and
      // end data.
      var busca = new AfastamentoFiltro();
      busca.AdicionaFuncionario(funcionario.Id);
      busca.IncluirDemitidos = exibirDemitidos;
      busca.DataInicial = InicioVisualizacao.DataInicial;
      busca.DataFinal = TerminoVisualizacao.DataFinal;
      busca.IncluirRetorno = true;
      busca.IncluirTermino = true;
      var filt = AfastamentoBiz.Busca(busca);
      // Ordering comes from Afastamento's own comparison.
      Array.Sort(filt);

      var dataSourceSincronizado = ArrayList.Synchronized(list);
      dataSourceSincronizado.Clear();
      dataSourceSincronizado.AddRange(filt);
    }

    public void MostraAfastamentosData(DateTime inicial, DateTime final)
    {
      MostraAfastamentosData(inicial, final, exibirDemitidos);
    }

    /// <summary>
    /// The parameter shadows the field so the ExibirDemitidos setter can reload with the new value
    /// before storing it.
    /// </summary>
    private void MostraAfastamentosData(DateTime inicial, DateTime final, bool exibirDemitidos)
    {
      var dataSourceSincronizado = ArrayList.Synchronized(list);
      dataSourceSincronizado.Clear();
      var busca = new AfastamentoFiltro();
      busca.DataInicial = inicial;
      busca.DataFinal = final;
      busca.TipoPeriodo = AfastamentoFiltro.TipoPeriodoAfastamento.Afastamento;
      busca.IncluirTermino = true;
      busca.IncluirDemitidos = exibirDemitidos;
      busca.DesconsiderarPeriodo = true;
      busca.ConsiderarHora = false;
      var filt = AfastamentoBiz.Busca(busca);
      Array.Sort(filt);
      // Ids of situations of type AbandonoEmprego, used to trim the results below.
      var idsSituacao = SituacaoBiz.Busca().Where(situacao => situacao.TipoSituacao == TipoSituacao.AbandonoEmprego).Select(x => x.Id).ToList();
      // && binds tighter than ||, so every afastamento is kept except abandonment ones whose
      // Inicio falls outside inicial..final; because DesconsiderarPeriodo is set, a
      // non-abandonment record starting before inicial still stays.
      foreach (var fv in filt.Where(afastamento => !idsSituacao.Contains(afastamento.IdSituacao) || afastamento.Inicio >= inicial && afastamento.Inicio <= final)) {
          dataSourceSincronizado.Add(fv);
      }
    }

    public void AdicionarReqBeneficio(RequerimentoBeneficio requerimentoBeneficio)
    {
      this.reqBeneficio = requerimentoBeneficio;
    }

    public bool ExisteReqBeneficio()
    {
      return reqBeneficio != null;
    }

    public bool GeraReqBeneficio(Afastamento afastamento)
    {
      // Id 0 means no situation chosen, so no request is generated.
      if (afastamento.IdSituacao == 0)
        return false;

      var situacao = this.SituacaoBiz.Le(afastamento.IdSituacao);
      if (situacao == null)
        throw new WKBizException("Não foi possível carregar as informações da situação do afastamento informado.");

      return situacao.GerarReqBeneficio;
    }

    /// <summary>
    /// Insert shifts later entries up by one; the index must match the record's position in the
    /// save batch for OnGravaRegistros to pair them.
    /// </summary>
    public void AdicionaCAT(CAT cat, int index)
    {
      catList.Insert(index, cat);
    }

    public bool ExisteCAT(int index)
    {
        // Out-of-range or null slots both mean no CAT for that record.
        if ((index < catList.Count) && (catList[index] != null))
            return true;
      return false;
    }

    public Situacao GetSituacao(Afastamento afastamento)
    {
        // Id 0 yields an empty Situacao instead of a read, so callers get an object rather than an
        // exception.
        if (afastamento.IdSituacao == 0)
            return new Situacao();
      var situacao = this.SituacaoBiz.Le(afastamento.IdSituacao);
      if (situacao == null)
        throw new WKBizException("Não foi possível carregar as informações da situação do afastamento informado.");

      return situacao;
    }

    private static bool TemAlteracaoCamposFerias(Afastamento inicial, Afastamento editado)
    {
      // Only the first employee, the situation and GetGeraPerdaFerias are compared; an empty
      // employee list on either side counts as no change.
      if (inicial.Funcionarios.Count == 0 || editado.Funcionarios.Count == 0) return false;
      return inicial.Funcionarios[0] != editado.Funcionarios[0] || inicial.IdSituacao != editado.IdSituacao || inicial.GetGeraPerdaFerias() != editado.GetGeraPerdaFerias();
    }

    private bool TemPeriodoFeriasConcluido(Afastamento afastamento)
    {
      // Short-circuits so the vacation assembly is never loaded without the module; the dynamic
      // result is cast to bool.
      return (RadarInstance.EmpresaAtual.PossuiModulo(ModuloCalculoFerias) && (bool)FeriasBiz.TemPeriodoFeriasConcluido(afastamento));
    }

    private void OnGravaRegistros(object sender, RegistroEventArgs e)
    {
      // Builds the replacement contents of e.Registros; editados and iniciais are parallel arrays
      // indexed together.
      var registros = new RegistroCollection();
      var editados = e.Registros.GetEditados();
      var iniciais = e.Registros.GetIniciais();
      for (var index = 0; index < editados.Length; index++)
      {
        var afastamento = (Afastamento)editados[index];
        var regInicial = (Afastamento)iniciais[index];
        CAT cat = null;
        RequerimentoBeneficio reqBeneficio = null;
        // A new record (Id 0) that causes vacation loss is rejected if a concluded period overlaps
        // it.
        if (afastamento.Id == 0 && afastamento.GetGeraPerdaFerias() && TemPeriodoFeriasConcluido(afastamento))
          throw new WKConsistenciaException("O afastamento não pode ser incluído devido a período(s) de férias já concluído(s) no período do afastamento.");

        if (TemAlteracaoCamposFerias(regInicial, afastamento) && TemPeriodoFeriasConcluido(afastamento))
          throw new WKConsistenciaException("O afastamento selecionado não pode ser alterado devido a período(s) de férias já concluído(s) no período do afastamento.");

        // Read once and reused for the CAT flags and the maternity suspension check.
        var situacao = GetSituacao(afastamento);
        // A staged CAT is only used when the situation generates or allows one.
        if (ExisteCAT(index))
        {
          if (situacao.GerarCAT || situacao.PossibilitaCAT)
          {
            cat = catList[index] as CAT;
          }
        }

        if (this.reqBeneficio != null)
        {
          if (GeraReqBeneficio(afastamento))
          {
            reqBeneficio = this.reqBeneficio;
          }
        }

        // The shorter overload is used when neither a CAT nor a request applies.
        if ((cat == null) && (reqBeneficio == null))
          AfastamentoBiz.Grava(ref afastamento);
        else
          AfastamentoBiz.Grava(ref afastamento, ref cat, ref reqBeneficio);

        // Runs after saving, so the stored values are used.
        AtualizaDataDemissaoFuncionario(afastamento, TipoAcao.Gravacao);

        var afastamentosAlterados = new List<Afastamento>();
        // Records changed as a side effect are added with the same object as initial and edited,
        // so OnRegistrosGravados refreshes their list entries in place.
        afastamentosAlterados.AddRange(AfastamentoBiz.VerificaSuspensaoLicencaMaternidade(ref afastamento, situacao.TipoSituacao));
        afastamentosAlterados.AddRange(AtualizaSuspensoesAfastamento(regInicial, afastamento));

        foreach (var afastamentoAlterado in afastamentosAlterados)
          registros.Add(new Registro(afastamentoAlterado, afastamentoAlterado));

        // The main pair keeps the original initial object so the post-save handler can find it in
        // the list, or append it when its Id is 0.
        registros.Add(new Registro(iniciais[index], afastamento));
        RadarInstance.GeAutoBaixar(1003);
      }
      // The event now carries every affected record for the handlers that follow.
      e.Registros.Clear();
      e.Registros.AddRange(registros);
    }

    private void AtualizaDataDemissaoFuncionario(Afastamento afastamento, TipoAcao tipoAcao)
    {
      // Only contract-termination situations change the dismissal date: saving sets it to Inicio,
      // deleting resets it to MinValue and skips the write when it is already MinValue.
      if(LeSituacao(afastamento.IdSituacao).TipoSituacao == TipoSituacao.RescisaoContrato)
        foreach (uint idFuncionario in afastamento.GetFuncionarios())
        {
          Funcionario funcionario = FuncionarioBiz.Le(idFuncionario);
          if (tipoAcao == TipoAcao.Gravacao)
            funcionario.DataDemissao = afastamento.Inicio;
          else if (funcionario.DataDemissao != DateTime.MinValue)
            funcionario.DataDemissao = DateTime.MinValue;
          else
            continue;
          FuncionarioBiz.Grava(ref funcionario);
        }
    }

    private IEnumerable<Afastamento> AtualizaSuspensoesAfastamento(Afastamento inicial, Afastamento editado)
    {
      var afastamentosAlterados = new List<Afastamento>();

      // Suspensions linked before the edit but not after; each is read, skipped if missing,
      // unlinked from the edited record's code and returned so the list can refresh it.
      foreach (var sus in inicial.GetFerias().Where(x => !editado.GetFerias().Contains(x)))
      {
        var suspensao = AfastamentoBiz.Le(sus);
        if (suspensao == null) continue;
        AfastamentoBiz.RemoveSuspensao(suspensao, editado.Codigo);
        afastamentosAlterados.Add(suspensao);
      }
      return afastamentosAlterados;
    }

    private void OnExcluiRegistros(object sender, RegistroEventArgs e)
    {
      var registros = new RegistroCollection();
      var editados = e.Registros.GetEditados();
      var iniciais = e.Registros.GetIniciais();
      for (var index = 0; index < editados.Length; index++)
      {
        var afastamentoEditado = (Afastamento)editados[index];
        var afastamentoIncial = (Afastamento)iniciais[index];

        // The check uses the initial version of the record.
        if (TemPeriodoFeriasConcluido(afastamentoIncial))
          throw new WKConsistenciaException("O afastamento selecionado não pode ser excluído devido a período(s) de férias já concluído(s) no período do afastamento.");

        AfastamentoBiz.Exclui(afastamentoEditado);
        // A null edited value marks the record for removal in OnRegistrosExcluidos.
        registros.Add(new Registro(afastamentoEditado, null));

        // Linked suspensions are reread and added as unchanged pairs so their list entries are
        // refreshed.
        foreach (var ferias in afastamentoEditado.GetFerias())
        {
            var suspensao = AfastamentoBiz.Le(ferias);
            registros.Add(new Registro(suspensao, suspensao));
        }
        AtualizaDataDemissaoFuncionario(afastamentoEditado, TipoAcao.Exclusao);
      }
      e.Registros.Clear();
      e.Registros.AddRange(registros);
    }

    public override bool Exclui()
    {
      // Only the first selected record is checked; a start on or before BloquearAte.DataFinal is
      // refused.
      if (((Afastamento)Selecionados[0].Editado).Inicio <= BloquearAte.DataFinal)
      {
        MessageBox.Show(string.Format("Não é permitido excluir afastamentos com data de início igual ou menor que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({0}).", BloquearAte), "Radar Folha", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return false;
      }
      var resultado = MessageBox.Show("Tem certeza que deseja excluir este afastamento?", "Confirmação de exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
      // base.Exclui only runs when the user answers Yes.
      return resultado.Equals(DialogResult.Yes) && base.Exclui();
    }

    private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
    {
      var dataSourceSincronizado = ArrayList.Synchronized(list);
      foreach (var reg in e.Registros)
      {
        var afastamentoInicial = (Afastamento)reg.Inicial;
        var afastamentoEditado = (Afastamento)reg.Editado;
        // Records not in the list are skipped; a null edited value removes and logs, otherwise the
        // entry is replaced.
        var idx = dataSourceSincronizado.IndexOf(afastamentoInicial);
        if (idx != -1)
          if (afastamentoEditado == null)
          {
            dataSourceSincronizado.RemoveAt(idx);
            LogExclusao(afastamentoInicial.GetHashCode(), TipoProcessoLog.FichasFuncionario, LogDFBiz.CriaMensagem(afastamentoInicial, string.Format("({0}) ", afastamentoInicial.Id), 0));

          }
          else
            dataSourceSincronizado[idx] = afastamentoEditado;
      }
    }

    private void OnRegistrosGravados(object sender, RegistroEventArgs e)
    {
      var dataSourceSincronizado = ArrayList.Synchronized(list);
      foreach (var reg in e.Registros)
      {
        var regInicial = (Afastamento)reg.Inicial;
        var regEditado = (Afastamento)reg.Editado;
        // An initial Id of 0 marks an inclusion, which is appended and logged; otherwise the entry
        // is replaced and a before/after log is written only when the message reports a change.
        if (regInicial.Id == 0)
        {
          dataSourceSincronizado.Add(reg.Editado);
          LogInclusao(regEditado.GetHashCode(), TipoProcessoLog.FichasFuncionario, LogDFBiz.CriaMensagem(regEditado, string.Format("({0}) ", regEditado.Id), 0));
        }
        else
        {
          var idx = dataSourceSincronizado.IndexOf(reg.Inicial);
          if (idx != -1)
          {
            dataSourceSincronizado[idx] = reg.Editado;
            var messageDePara = LogDFBiz.CriaMensagemDePara(regInicial, regEditado, string.Format("({0}) ", regEditado.Id), 0);
            if (messageDePara.RegistroFoiAlterado())
              AlteracaoDePara(regInicial, messageDePara.De, regEditado, messageDePara.Para);
          }
        }
      }

      // Staged CATs and the benefit request apply to one save batch only.
      if (catList != null)
      {
          catList.Clear();
      }
      reqBeneficio = null;
    }

    private void AlteracaoDePara(Afastamento afastamentoInicial, string textoDe, Afastamento afastamentoEditado, string textoPara)
    {
      AlteracaoDe(afastamentoInicial.GetHashCode(), TipoProcessoLog.FichasFuncionario, textoDe);
      AlteracaoPara(afastamentoEditado.GetHashCode(), TipoProcessoLog.FichasFuncionario, textoPara);
    }

    /// <summary>
    /// Tells AtualizaDataDemissaoFuncionario whether to set or clear the dismissal date.
    /// </summary>
    enum TipoAcao
    {
      Gravacao,
      Exclusao
    }
  }
}
