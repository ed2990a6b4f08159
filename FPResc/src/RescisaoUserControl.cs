/*
 * Base WinForms control for a rescisao screen. Derived controls supply the Editor, the grid and
 * the buttons by overriding virtual members, which all return null or nothing here. Its methods
 * use the Editor's business objects to work out the date from GetDataPagamento, the notice days,
 * validation flags and stability prompts. They share mutable state: VerbaRescisoria and
 * DiasAvisoPrevioClausulaSindical are loaded lazily and then reused, and DiasAvisoPrevio is
 * written by GetQuantidadeDiasAvisoPrevio. GetDataPagamento's Experiencia branch reads both
 * VerbaRescisoria and DiasAvisoPrevio, so the results depend on which methods ran before.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using Syncfusion.Windows.Forms.Grid;
using ELDETEC;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Windows;
using WK;
using WK.Windows.Forms;

namespace FPResc
{
  /// <summary>
  /// Any member that reaches Editor or Grid throws NullReferenceException unless a derived class
  /// overrides them, because the base getters return null.
  /// </summary>
  public class RescisaoUserControl : WKUserControl
  {
    public bool PodeIncluirRegistros = false;

    /// <summary>
    /// Cached result of GetVerbaRescisoria. The ushort overload of MostrarCampoDataAvisoPrevio
    /// fills it only while it is null or the demissao date is unset. After that,
    /// GetQuantidadeDiasAvisoPrevio and GetDataPagamento read whatever value is stored.
    /// </summary>
    public VerbaRescisoria VerbaRescisoria;

    /// <summary>
    /// Zero means "not loaded yet". The first lookup, either Indenizado or Reavido, stores its
    /// value here. Both branches of GetQuantidadeDiasAvisoPrevio then reuse it until something
    /// resets it to 0.
    /// </summary>
    public ushort DiasAvisoPrevioClausulaSindical;

    public Form FiltroForm { get; set; }
    
    public ELDETEC.Radar.Folha.Objetos.TipoRescisao TipoRescisao { get; set; }

    /// <summary>
    /// Written by GetQuantidadeDiasAvisoPrevio as the clause or legal days plus any prorrogacao. It
    /// is read back when the editor shows an existing record and by the Experiencia branch of
    /// GetDataPagamento.
    /// </summary>
    protected ushort DiasAvisoPrevio { get; set; }

    #region Permissoes

    public bool PodeExcluir { get; set; }

    #endregion

    public virtual void SetDataSourceFiltro() { }

    /// <summary>
    /// Called from OnInicializouEmpresa with the company that was just opened, so derived controls
    /// can build their filter fields for it.
    /// </summary>
    public virtual void AdicionaCamposFiltro(AbreEmpresaResult empresa) { }

    public bool EstaGravando { get; set; }

    public virtual void SetFocusInPrimeiroControle() { }

    /// <summary>
    /// Nearly every calculation in this class goes through this object's business helpers, such as
    /// FeriadoBiz, AvisoPrevioBiz and EstabilidadeBiz.
    /// </summary>
    internal virtual RescisaoRegistroEditor Editor { get { return null; } }


    #region Elementos visuais (necessarios outra implementacao quando a visualizacao e grid e nao registro

    public virtual Label AcaoLabel { get { return null;  } }

    public virtual Button AcceptButton { get { return null; } }

    public virtual Button CancelButton { get { return null; } }

    public virtual Button SimularButton { get { return null; } }

    public virtual Control DataParentControl { get { return null; } }

    public virtual WKGrid Grid { get { return null; } }
    #endregion

    /// <summary>
    /// The null-conditional call lets the base control be disposed even though its Editor is null.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        Editor?.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Does nothing when no company is open, because the reload needs the company's data.
    /// BeginUpdate and EndUpdate bracket the reload so the grid repaints once instead of on every
    /// row.
    /// </summary>
    public void AtualizaGridRescisoes()
    {
      if (RadarInstance.TemEmpresaAberta)
      {
        this.Cursor = Cursors.WaitCursor;
        Grid.GridControl.BeginUpdate();
        // Reloads using the editor's own viewing range, from InicioVisualizacao's first day to
        // TerminoVisualizacao's last day.
        Editor.MostraRescisoesData(null, Editor.InicioVisualizacao.DataInicial, 
          Editor.TerminoVisualizacao.DataFinal, false);
        Grid.Reload();
        Grid.GridControl.EndUpdate();
        this.Cursor = Cursors.Arrow;
      }
    }

    public void OnFiltrar<T>(object sender, WK.Windows.Filtro.Objetos.OnFiltrarEventArgs<T> args)
      where T : RescisaoBase
    {
      Grid.GridControl.BeginUpdate();
      // Copies the filtered items into an ArrayList, which is the collection type
      // Editor.SetDataSource receives here.
      var coll = new ArrayList(args.ListaFiltrada.ToArray());
      Editor.SetDataSource(coll);
      // The status bar flags an active filter only when at least one field was filtered. A filter
      // with no fields shows the list as unfiltered.
      Editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
      Grid.Reload();
      Grid.GridControl.EndUpdate();
      // Runs after the grid is redrawn, returning the editor to inclusion mode on the new data
      // source.
      Editor.OnInclusao();
    }

    public void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
    {
      AdicionaCamposFiltro(e.Empresa);
    }

    /// <summary>
    /// First walks the date backwards past Sundays and holidays in the employee's filial. For
    /// example, a Sunday that is not a holiday moves back to the Saturday before it. If the date
    /// still lands on a Saturday, the employee's schedule decides the result.
    /// </summary>
    protected DateTime VerificaDiaUtil(FuncionarioFolhaInformacaoAdicional infoFP, DateTime data)
    {
      while (data.DayOfWeek == DayOfWeek.Sunday || Editor.FeriadoBiz.EhFeriadoCalendarioNaFilial(
        infoFP.Funcionario.IdFilial, data))
      {
        data = data.AddDays(-1);
      }

      // Saturdays are kept unless the schedule says otherwise.
      if (data.DayOfWeek == DayOfWeek.Saturday)
      {
        using (HorarioBiz horarioBiz = new HorarioBiz(RadarInstance.EmpresaAtual))
        {
          Escala escala = Editor.FuncionarioHelper.EscalaBiz.Le(
            infoFP.Funcionario.GetEscala(data));

          // nao tem escala para o funcionario - nao altera
          if (escala == null)
          {
            return data;
          }

          // Each pass runs the same query, from the first day of the date's month up to the date,
          // and uses only the first horario returned. The first pass whose horario matches a case
          // below ends the method.
          foreach (Escala.TurmaEscala turmaEscala in escala.GetTurmasEscala())
          {
            HorarioTrabalho[] horariosTrabalho = Editor.FuncionarioHelper.EscalaBiz.BuscaHorariosTrabalho(
            infoFP.Funcionario, new ConfiguracaoHorarioNoturno(), new MesAno(data).DataInicial, data);

            if (horariosTrabalho.Any())
            {
              Horario horario = horarioBiz.Le(horariosTrabalho.First().IdHorario);

              if (horario != null)
              {
                switch (horario.TipoHorarioSistema)
                {
                  // Facultativo keeps the Saturday.
                  case TipoHorarioSistema.Facultativo:
                    return data;
                  case TipoHorarioSistema.NormalDomingo:
                  case TipoHorarioSistema.NormalFeriado:
                  case TipoHorarioSistema.DSR:
                    // Moves forward to the Monday. The shifted date is returned as is, without
                    // going back through the Sunday and holiday loop.
                    return data.AddDays(2);
                  case TipoHorarioSistema.DescansoSemanalRemunerado:
                    // Moves back to the Friday.
                    return data.AddDays(-1);
                  default:
                    break;
                }
              } 
            } 
          }
        }
      }
      return data;
    }

    /// <summary>
    /// DateTime.MinValue stands for "no date", both as input and as result. For example, an aviso
    /// on 1 March with 33 days gives 3 April.
    /// </summary>
    protected DateTime CalcularDataAvisoProjetado(DateTime dataAvisoPrevio, ushort diasAvisoPrevio)
    {
      if (dataAvisoPrevio == DateTime.MinValue || diasAvisoPrevio <= 0)
      {
        return DateTime.MinValue;
      }

      return dataAvisoPrevio.AddDays(diasAvisoPrevio);
    }

    /// <summary>
    /// Returns DateTime.MinValue when there is no employee, no demissao date or no FolhaPonto
    /// information. Otherwise it starts from demissao + 9, adjusted by VerificaDiaUtil. The
    /// contract type and motivo may then combine that date, through DateTimeHelper.MenorData, with
    /// a date projected from the aviso or from the contract term.
    /// </summary>
    public DateTime GetDataPagamento(Funcionario funcionario, DateTime dataDemissao, DateTime dataAvisoPrevio, ushort motivoRescisao)
    {
      var dataLimiteCalculada = DateTime.MinValue;

      if (funcionario != null && dataDemissao != DateTime.MinValue)
      {
        var infoFP = funcionario.GetInformacaoAdicional(Modulo.FolhaPonto) as FuncionarioFolhaInformacaoAdicional;

        if (infoFP == null) return dataLimiteCalculada;
        
        //Calcular Data Limite
        dataLimiteCalculada = dataDemissao.AddDays(9); dataLimiteCalculada = VerificaDiaUtil(infoFP, dataLimiteCalculada);

        var contratoInfo = Editor.FuncionarioHelper.GetInfoContrato(infoFP.Funcionario, dataDemissao);

        // The contract type is taken as of the demissao date. Only PrazoDeterminado, Temporario
        // and Aprendiz go on to the motivo check below.
        switch (contratoInfo.TipoContrato)
        {
          case TipoContrato.Determinado:
            // mantem como prazo limite: Demissao + 9
            // desconsiderando "CUP-30" page 9 itens 20 e 21
            return dataLimiteCalculada;
          case TipoContrato.Experiencia:
            // Depends on the cached VerbaRescisoria and on DiasAvisoPrevio from an earlier
            // GetQuantidadeDiasAvisoPrevio call. For example, an aviso on 10 April with 30 days
            // projects to 11 May before the workday adjustment.
            if (MostrarCampoDataAvisoPrevio(VerbaRescisoria) && dataAvisoPrevio != DateTime.MinValue)
            {
              var dataAvisoProjetada = dataAvisoPrevio.AddDays(DiasAvisoPrevio + 1);
              dataLimiteCalculada = DateTimeHelper.MenorData(dataLimiteCalculada, VerificaDiaUtil(infoFP, dataAvisoProjetada));
            }
            return dataLimiteCalculada;

          case TipoContrato.PrazoDeterminado:
          case TipoContrato.Temporario:
          case TipoContrato.Aprendiz:
            break;

          default:
            return dataLimiteCalculada;
        }

        // Motivo 6 qualifies only when the demissao is before ConstantesDF.REFORMA_TRABALHISTA.
        // Motivos 7 and 8 qualify at any date.
        if ((motivoRescisao == 6 && (dataDemissao < ConstantesDF.REFORMA_TRABALHISTA)) || motivoRescisao == 7 || motivoRescisao == 8)
        {
          // A demissao on or before the contract's end date projects from the day after that end.
          // A later demissao projects from the day after the extension (prorrogacao) ends.
          if (dataDemissao <= contratoInfo.DataTerminoContrato)
          {
            var dataTerminoProjetada = contratoInfo.DataTerminoContrato.AddDays(1);
            dataLimiteCalculada = DateTimeHelper.MenorData(dataLimiteCalculada, VerificaDiaUtil(infoFP, dataTerminoProjetada));
          }
          else
          {
            var dataProrrogacaoProjetada = contratoInfo.DataTerminoProrrogacaoContrato.AddDays(1);
            dataLimiteCalculada = DateTimeHelper.MenorData(dataLimiteCalculada, VerificaDiaUtil(infoFP, dataProrrogacaoProjetada));
          }
        }
      }
      return dataLimiteCalculada;
    }

    /// <summary>
    /// With no employee yet the field stays visible. Intermitente or VerdeAmarelo employees at the
    /// demissao date never show it. A null motivo hides it.
    /// </summary>
    public bool MostrarCampoDataAvisoPrevio(Funcionario funcionario, DateTime dataDemissao, MotivoRescisao motivo)
    {
      if (funcionario == null)
      {
        return true;
      }
      if (funcionario.EhIntermitente(dataDemissao) ||
          funcionario.EhVerdeAmarelo(dataDemissao))
      {
        return false;
      }

      return motivo != null && MostrarCampoDataAvisoPrevio(funcionario, dataDemissao, motivo.Codigo.ParaUshort());
    }

    public bool MostrarCampoDataAvisoPrevio(VerbaRescisoria verbaRescisoria)
    {
      // The field is shown only when a verba was found and it has aviso indenizado or reavido.
      return verbaRescisoria != null && (verbaRescisoria.AvisoPrevioIndenizado || verbaRescisoria.AvisoPrevioReavido);
    }

    /// <summary>
    /// Side effect: may load and cache VerbaRescisoria. It reloads only while the cache is empty or
    /// the date is unset, and only for an employee with a non-zero motivo. Otherwise the cached
    /// verba is used, even if the motivo has changed.
    /// </summary>
    public bool MostrarCampoDataAvisoPrevio(Funcionario funcionario, DateTime dataDemissao, ushort codigoMotivo)
    {
      if (VerbaRescisoria == null || dataDemissao == DateTime.MinValue)
      {
        if (funcionario != null && codigoMotivo != 0)
        {
          VerbaRescisoria = GetVerbaRescisoria(funcionario, dataDemissao, codigoMotivo, 0); // 0 - none
        }
      }
      return MostrarCampoDataAvisoPrevio(VerbaRescisoria);
    }

    /// <summary>
    /// Gives 30 days plus 3 per year from admissao to the given date, with negative ages clamped to
    /// 0 and the total capped at 90. For example, 5 years gives 45 and 25 years gives 105, capped
    /// to 90. If GetIdade returns a fraction, Convert.ToUInt16 rounds the result to a whole number.
    /// </summary>
    private ushort QuantidadeDiasAvisoPrevio(Funcionario funcionario, DateTime dataDemissao)
    {
      decimal idadeAnos = Math.Max(DateTimeHelper.GetIdade(funcionario.DataAdmissao, dataDemissao), 0);

      return Convert.ToUInt16(Math.Min(30 + idadeAnos * 3, 90));
    }

    /// <summary>
    /// Returns 0 with no employee, with an aviso dated before the cutoff built in the condition, or
    /// for motivo 28.
    /// </summary>
    private ushort QuantidadeDiasAvisoPrevio(Funcionario funcionario, ushort codigoMotivo, DateTime dataDemissao, DateTime dataAvisoPrevio)
    {
      if (funcionario == null || dataAvisoPrevio < new DateTime(2011, 10, 13) || codigoMotivo == 28)
      {
        return 0;
      }

      // Works in two steps. The first step counts days for service up to the demissao. The second
      // recounts up to the aviso plus those days, so the notice period itself can complete another
      // year. For example, 4 years gives 42 days; if aviso + 42 crosses the fifth anniversary, the
      // result becomes 45.
      return QuantidadeDiasAvisoPrevio(funcionario,
        dataAvisoPrevio.AddDays(QuantidadeDiasAvisoPrevio(funcionario, dataDemissao)));
    }

    /// <summary>
    /// Wraps the inputs in an Estendido AvisoPrevio so AvisoPrevioBiz can work out how many extra
    /// days the aviso is extended by.
    /// </summary>
    internal void GetQuantidadeDiasProrrogacaoAvisoPrevio(uint funcionario, DateTime dataAvisoPrevio,
      ushort diasAvisoPrevio, out InformacoesProrrogacaoAviso infoProrrogacao)
    {
      AvisoPrevio avisoPrevio = new AvisoPrevio();
      avisoPrevio.IdFuncionario = funcionario;
      avisoPrevio.InicioAvisoPrevio = dataAvisoPrevio;
      avisoPrevio.DiasAvisoPrevio = diasAvisoPrevio;
      avisoPrevio.TipoAvisoPrevio = TipoAvisoPrevio.Estendido;

      infoProrrogacao = Editor.AvisoPrevioBiz.GetProrrogacaoAviso(avisoPrevio);
    }

    /// <summary>
    /// The out value defaults to an empty InformacoesProrrogacaoAviso, so early returns still hand
    /// back an object.
    /// </summary>
    public ushort GetQuantidadeDiasAvisoPrevio(Funcionario funcionario, DateTime dataDemissao, DateTime dataAvisoPrevio, MotivoRescisao motivo, out InformacoesProrrogacaoAviso infoProrrogacao)
    {
      infoProrrogacao = new InformacoesProrrogacaoAviso();
      
      // An existing record keeps its stored DiasAvisoPrevio instead of recalculating it.
      if (Editor.EstaMostrandoRegistro)
      {
        return Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissao, dataAvisoPrevio, DiasAvisoPrevio);
      }

      if (VerbaRescisoria == null || funcionario == null || dataDemissao == DateTime.MinValue || dataAvisoPrevio == DateTime.MinValue)
      {
        return 0;
      }
      
      // Indenizado uses the larger of the union-clause days and the legal days, then adds
      // prorrogacao. For example, clause 30 and legal 45 give 45; with 3 extra days,
      // DiasAvisoPrevio becomes 48. This branch dereferences motivo, so motivo must not be null
      // here.
      if (VerbaRescisoria.AvisoPrevioIndenizado)
      {
        if (DiasAvisoPrevioClausulaSindical == 0)
        {
          DiasAvisoPrevioClausulaSindical = Editor.GetQuantidadeDiasAvisoPrevioClausulaSindical(
            funcionario, TipoAvisoPrevioClausula.Indenizado, dataDemissao);
        }

        DiasAvisoPrevio = Math.Max(DiasAvisoPrevioClausulaSindical,
          QuantidadeDiasAvisoPrevio(funcionario, motivo.Codigo.ParaUshort(), dataDemissao, dataAvisoPrevio));

        GetQuantidadeDiasProrrogacaoAvisoPrevio(funcionario.Id, dataAvisoPrevio, DiasAvisoPrevio, out infoProrrogacao);
        
        DiasAvisoPrevio += (ushort)(infoProrrogacao.DiasProrrogacao);

        return Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissao, dataAvisoPrevio, DiasAvisoPrevio);
      }
      else
      {
        // Reavido uses only the union-clause days plus prorrogacao, with no legal minimum.
        if (VerbaRescisoria.AvisoPrevioReavido)
        {
          if (DiasAvisoPrevioClausulaSindical == 0)
          {
            DiasAvisoPrevioClausulaSindical = Editor.GetQuantidadeDiasAvisoPrevioClausulaSindical(
            funcionario, TipoAvisoPrevioClausula.Reavido, dataDemissao);
          }

          DiasAvisoPrevio = DiasAvisoPrevioClausulaSindical;

          GetQuantidadeDiasProrrogacaoAvisoPrevio(funcionario.Id, dataAvisoPrevio, DiasAvisoPrevio, out infoProrrogacao);

          DiasAvisoPrevio += (ushort)(infoProrrogacao.DiasProrrogacao);
          
          return Rescisao.GetQuantidadeDiasApuradosAvisoPrevio(dataDemissao, dataAvisoPrevio, DiasAvisoPrevio);
        }
      }
      return 0;
    }

    /// <summary>
    /// With no employee the option stays enabled. A null motivo disables it.
    /// </summary>
    public bool HabilitarConsiderarArt14(Funcionario funcionario, MotivoRescisao motivoRescisao)
    {
      if(funcionario == null)
      {
        return true;
      }

      return motivoRescisao != null && HabilitarConsiderarArt14(funcionario, motivoRescisao.Codigo.ParaUshort());
    }

    /// <summary>
    /// Enabled only for motivo 6 and a FolhaPonto contract of type Aprendiz. Employees without that
    /// information get false.
    /// </summary>
    public bool HabilitarConsiderarArt14(Funcionario funcionario, ushort codigoMotivo)
    {
      if(codigoMotivo != 6)
      {
        return false;
      }
      if(funcionario != null)
      {
        FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.FolhaPonto) as FuncionarioFolhaInformacaoAdicional;
        if(info != null)
        {
          return info.TipoContrato == TipoContrato.Aprendiz;
        }
      }
      return false;
    }

    /// <summary>
    /// Starts from a default ValidacaoRescisao. Motivos 6 and 8 set only FGTSMesAnterior. The
    /// listed codes from 2 to 27 keep the defaults. Any code not listed sets DiasAvisoPrevio to 0
    /// explicitly.
    /// </summary>
    public ValidacaoRescisao GetValidacaoRescisao(ushort motivoRescisao, ELDETEC.Radar.Folha.Objetos.TipoRescisao tipoRescisao)
    {
      ValidacaoRescisao validacao = new ValidacaoRescisao();
      switch (motivoRescisao)
      {
        case 6:
          validacao.FGTSMesAnterior = true;
          break;

        case 8:
          validacao.FGTSMesAnterior = true;
          break;

        case 1:
        case 4:
        case 5:
        case 7:
        case 19:
        case 20:
        case 21:
        case 22:
        case 23:
        case 24:
        case 25:
        case 28:
          validacao.ValorGRRF = true;
          validacao.FGTSMesAnterior = true;
          // SaldoParaFinsRescisorios is set for these motivos except when the tipo is
          // AcordoTrabalho.
          validacao.SaldoParaFinsRescisorios = (tipoRescisao != ELDETEC.Radar.Folha.Objetos.TipoRescisao.AcordoTrabalho);
          break;

        case 2:

          break;

        case 3:

          break;

        case 9:

          break;

        case 10:

          break;

        case 11:

          break;

        case 12:

          break;

        case 13:

          break;

        case 14:

          break;

        case 15:

          break;

        case 16:

          break;

        case 17:

          break;

        case 18:

          break;

        case 26:

          break;

        case 27:

          break;

        default:
          validacao.DiasAvisoPrevio = 0;
          break;
      }
      return validacao;
    }

    /// <summary>
    /// Returns true only when the user answers No to the prompt, which the caller can read as "do
    /// not save". A zero date returns false without asking. motivoRescisao must not be null.
    /// </summary>
    public bool DesconsideraEmpregadoDataBase(Funcionario funcionario, DateTime terminoAvisoPrevio, MotivoRescisao motivoRescisao)
    {
      if (terminoAvisoPrevio.EhDataZerada())
      {
        return false;
      }

      if(motivoRescisao.Codigo == MotivoRescisao.Motivo.DispensaJustaCausa)
      {
        // A sindicato that is missing or not a SindicatoEmpregados skips the prompt and returns
        // false.
        SindicatoEmpregados sindicato = Editor.SindicatoBiz.Le(funcionario.IdSindicato) as SindicatoEmpregados;
        if (sindicato != null && sindicato.TerminoAvisoPrevioEstaNoPeriodo(terminoAvisoPrevio))
        {
          DialogResult result = MessageBox.Show(string.Format("{0}(a) '{1} - {2}' dispensado sem justa causa no período de 30 (trinta) dias que antecede a data de sua correção salarial.\n\nConfirma a gravação da rescisão?", Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome),
                          RadarInstance.CurrentUserInterfaceDescription,
                          MessageBoxButtons.YesNo,
                          MessageBoxIcon.Question);

          return result == DialogResult.No;
        }
      }

      return false;
    }

    /// <summary>
    /// Returns true when the rescisao should be dropped. The out value tells whether the stability
    /// must be paid. Nothing is checked when the motivo has no stability type or there is no
    /// employee. Each stability active at demissao is processed in turn, so a later one can
    /// overwrite an earlier Nenhum with Obrigatorio again.
    /// </summary>
    public bool DesconsideraEmpregadoEmEstabilidade(Funcionario funcionario, DateTime dataDemissao, MotivoRescisao motivoRescisao, out TipoPagtoEstabilidade tipoPagtoEstabilidade)
    {
      tipoPagtoEstabilidade = TipoPagtoEstabilidade.Nenhum;

      if (motivoRescisao.Estabilidade != TipoPagtoEstabilidade.Nenhum && funcionario != null)
      {
        FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.FolhaPonto) as FuncionarioFolhaInformacaoAdicional;
        if (info != null)
        {
          foreach (EstabilidadeFuncionario estabilidadeEmpregado in Editor.EstabilidadeBiz.GetEstabilidades(info, dataDemissao))
          {
            TipoEstabilidadeFolha tipoEstabilidade = Editor.EstabilidadeBiz.Le(estabilidadeEmpregado.Codigo);
            if (tipoEstabilidade != null)
            {
              // A stability without an end date stops the whole check. The box has only an OK
              // button, so the method returns true here.
              if (estabilidadeEmpregado.FinalPeriodo == DateTime.MinValue)
              {
                DialogResult result = MessageBox.Show(string.Format("A data de término da estabilidade \"{0}\" do(a) {1}(a) '{2} - {3}' deve ser informada.", tipoEstabilidade.Descricao, ELDETEC.Radar.Objetos.Funcionario.DescricaoTela, funcionario.Codigo, funcionario.Nome),
                              "Radar Folha",
                              MessageBoxButtons.OK,
                              MessageBoxIcon.Warning);

                return result == DialogResult.OK;
              }

              // Set before any prompt. When an agreement key points to no BEM record, the value
              // stays Obrigatorio and no question is asked.
              tipoPagtoEstabilidade = TipoPagtoEstabilidade.Obrigatorio;
              
              // Caso em que empregado possui estabilidade por acordo
              if (estabilidadeEmpregado.ChaveAcordo > 0)
              {
                BEM bem = Editor.BEMBiz.Le(estabilidadeEmpregado.ChaveAcordo);

                if (bem != null)
                {
                  switch (motivoRescisao.Estabilidade)
                  {
                    case TipoPagtoEstabilidade.Opcional:
                      DialogResult result = MessageBox.Show(string.Format("{0}(a) '{1} - {2}' está em estabilidade \"{3} (Indenização {4}%)\" ", Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome, tipoEstabilidade.Descricao, bem.GetPercentualIndenizacao()) +
                                                  string.Format("com saldo de '{0}' dias.\n\nDevido ao motivo de rescisão, deseja efetuar o pagamento da estabilidade?", estabilidadeEmpregado.DiasEstabilidade),
                                           "Radar Folha",
                                           MessageBoxButtons.YesNo,
                                           MessageBoxIcon.Question);

                      // Declining only cancels payment for this stability. The loop goes on, and
                      // the method can still return false.
                      if (result == DialogResult.No)
                      {
                        tipoPagtoEstabilidade = TipoPagtoEstabilidade.Nenhum;
                      }
                      break;

                    case TipoPagtoEstabilidade.Obrigatorio:
                      result = MessageBox.Show(string.Format("{0}(a) '{1} - {2}' está em estabilidade \"{3} (Indenização {4}%)\" ", Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome, tipoEstabilidade.Descricao, bem.GetPercentualIndenizacao()) +
                                                 string.Format("com saldo de '{0}' dias. Não deveria ser demitido(a).\n\nConfirma o cálculo da rescisão?", estabilidadeEmpregado.DiasEstabilidade),
                                          "Radar Folha",
                                          MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question);

                      // Declining to confirm the calculation ends the check with true.
                      if (result == DialogResult.No)
                      {
                        return true;
                      }
                      break;

                    default:
                      break;
                  }
                }
              }
              else // CLT ou Verde Amarelo
              {
                switch (motivoRescisao.Estabilidade)
                {
                  case TipoPagtoEstabilidade.Opcional:
                    DialogResult result = MessageBox.Show(string.Format("{0}(a) '{1} - {2}' está em estabilidade \"{3}\" até {4}.\n\nDevido ao motivo de rescisão, deseja efetuar o pagamento da estabilidade?", Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome, tipoEstabilidade.Descricao, estabilidadeEmpregado.FinalPeriodo.ToString("dd/MM/yyyy")),
                                          "Radar Folha",
                                          MessageBoxButtons.YesNo,
                                          MessageBoxIcon.Question);

                    if (result == DialogResult.No)
                    {
                      tipoPagtoEstabilidade = TipoPagtoEstabilidade.Nenhum;
                    }
                    break;

                  case TipoPagtoEstabilidade.Obrigatorio:
                    result = MessageBox.Show(string.Format("{0}(a) '{1} - {2}' está em estabilidade \"{3}\" até {4}. Não deveria ser demitido(a).\n\nConfirma o cálculo da rescisão?", Funcionario.DescricaoTelaUpper, funcionario.Codigo, funcionario.Nome, tipoEstabilidade.Descricao, estabilidadeEmpregado.FinalPeriodo.ToString("dd/MM/yyyy")),
                                         "Radar Folha",
                                         MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question);

                    if (result == DialogResult.No)
                    {
                      return true;
                    }
                    break;

                  default:
                    break;
                }
              }
            }
          }
        }
      }
      return false;
    }

    /// <summary>
    /// funcionario must not be null. An unset demissao date is replaced with DateTimeHelper.Now,
    /// and the contract type is then looked up for that same date. Returns null without FolhaPonto
    /// information, which MostrarCampoDataAvisoPrevio treats as "no aviso field".
    /// </summary>
    public VerbaRescisoria GetVerbaRescisoria(Funcionario funcionario, DateTime dataDemissao, ushort codigoMotivo, CausaRescisaoAprendiz causaRescisaoAprendiz)
    {
      VerbaRescisoriaFiltro filtro = new VerbaRescisoriaFiltro()
      {
        CodigoMotivo = codigoMotivo,
        DataDemissao = dataDemissao != DateTime.MinValue ? dataDemissao : DateTimeHelper.Now,
        Vinculo = funcionario.CodigoVinculo,
	      CausaRescisaoAprendiz = causaRescisaoAprendiz,
      };

      FuncionarioFolhaInformacaoAdicional info = funcionario.GetInformacaoAdicional(Modulo.FolhaPonto) as FuncionarioFolhaInformacaoAdicional;
      if (info != null)
      {
        filtro.DataAdmissao = info.Funcionario.DataAdmissao;
        filtro.TipoContrato = Editor.FuncionarioHelper.GetTipoContrato(info, filtro.DataDemissao);
        filtro.ClausulaAssecuratoria = info.ClausulaAssecuratoria;

        return Editor.MotivoRescisaoBiz.BuscaVerbaRescisoria(filtro);
      }
      return null;
    }

    public bool RescisaoPrecisaAtestadoDemissional(MotivoRescisao motivoRescisao)
    {
      // The seven listed motivo codes do not require the demissional certificate. Every other
      // code, 0 included, does.
      if (motivoRescisao.Codigo.ParaUshort() == 16 ||
          motivoRescisao.Codigo.ParaUshort() == 17 ||
          motivoRescisao.Codigo.ParaUshort() == 18 ||
          motivoRescisao.Codigo.ParaUshort() == 21 ||
          motivoRescisao.Codigo.ParaUshort() == 24 ||
          motivoRescisao.Codigo.ParaUshort() == 26 ||
          motivoRescisao.Codigo.ParaUshort() == 27)
      {
        return false;
      }
      return true;
    }

    public bool EmpregadoPossuiAtestadoDemissional(Funcionario funcionario)
    {
      ASOFiltro filtro = new ASOFiltro();
      filtro.AdicionaFuncionario(funcionario.Id);
      filtro.Tipo = TipoAtestadoExame.Demissional;
      // A null result and an empty array both mean no demissional ASO exists for this employee.
      ASOEmpregado[] retornoBusca = Editor.ASOBiz.Busca(filtro);
      if (retornoBusca == null)
      {
        return false;
      }
      return retornoBusca.Length > 0;
    }

    /// <summary>
    /// Asks the question only when the rescisao has a calculo with altered folhas. In every other
    /// case the answer is No. Cancel can only come from the YesNoCancel box.
    /// </summary>
    public DialogResult DeveManterValores(Rescisao rescisao)
    {
      if (rescisao != null && rescisao.IdCalculo > 0)
      {
        Calculo calculo = Editor.CalculoBiz.Le(rescisao.IdCalculo);
        if (calculo?.TemFolhasAlteradas == true)
        {
          return MessageBox.Show("Existem algumas rubricas incluídas/alteradas ou removidas através da tela de Conferência Individual. Deseja manter as alterações?",
                                 Application.CompanyName,
                                 MessageBoxButtons.YesNoCancel,
                                 MessageBoxIcon.Question);
        }
      }

      return DialogResult.No;
    }

    #region Propriedades da apuracao

    /// <summary>
    /// Empty hook. Derived controls enable or disable composition fields from the flag.
    /// </summary>
    public virtual void HabilitaDesabilitaCamposComposicao(bool composicao)
    {
        
    }
    #endregion

    /// <summary>
    /// The base control has no filter, so it returns an empty array rather than null. Derived
    /// controls supply the filtered employee ids.
    /// </summary>
    public virtual uint[] GetIdsFuncionariosFiltrados()
    {
      return new uint[] { };
    }
  }
}
