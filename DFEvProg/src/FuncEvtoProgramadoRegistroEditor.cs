/*
 * Saves employees' scheduled-event edits when the base editor raises GravaRegistros with an array
 * of EvtoProgramadoCalculoAcaoTag in its Tag. For each tag it loads the stored EvtosProgramados
 * record and applies the alter, delete or insert action through EvtosProgramadosBiz. It then
 * writes an inclusion, exclusion or before/after log entry. Busca fills the editor's list with the
 * simplified employee records.
 */
using System;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Integracao.Radar;
using System.Windows.Forms;
using System.Collections;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
namespace DFEvProg
{
  [RegistroType(typeof(ELDETEC.Radar.Objetos.FuncionarioSimplificado))]
  public class FuncEvtoProgramadoRegistroEditor: RubricasProgramadasRegistroEditorBase
  {
    #region Construtores

    public FuncEvtoProgramadoRegistroEditor() 
      : base()
    {
      this.LancarHorasCentesimais = false;
      // The save handler is attached only outside the designer, so design-time instances ignore
      // GravaRegistros.
      if (!this.DesignMode)
      {
        this.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
      }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        this.GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
      }
      base.Dispose(disposing);
      GC.Collect(GC.MaxGeneration);
    }
    #endregion

    #region Métodos

    private void OnGravaRegistros(object sender, RegistroEventArgs e)
    {
      // The cast throws if Tag holds any other type, and a null Tag means there is nothing to
      // save.
      EvtoProgramadoCalculoAcaoTag[] tags = (EvtoProgramadoCalculoAcaoTag[])e.Tag;
      if( tags == null )
        return;
      foreach(EvtoProgramadoCalculoAcaoTag tag in tags)
      {
        EvtoProgramado inicial = new EvtoProgramado(tag.EvtoProgramadoAntigo);
        EvtosProgramados editado = null;
        // An id of 0 leaves editado null, so the alter and delete cases skip that tag.
        if(tag.EvtoProgramado.IdEventosProgramados != 0)
          editado = EvtosProgramadosBiz.Le(tag.EvtoProgramado.CompetenciaGravacao, tag.EvtoProgramado.IdEventosProgramados);
        switch (tag.TipoAcao)
        {
          case TipoAcaoItensEditor.AlterarItem:
            if (editado == null)
              continue;
            // This snapshot is taken before any change so the log can compare the record as it was
            // with the saved result.
            EvtosProgramados antigoEditado = new EvtosProgramados(editado);
            //Se só existe um eventos programado faz as alteracoes no editado
            //se existe mais eventos programados remove o editado e inclui outro com alteração
            if (editado.QtdEvtosProgramados == 1)
            {
              // With a single item the stored record is reused: the old item is swapped for the
              // new one, and the observation and origin are updated.
              editado.RemoveEventoProgramado(inicial);
              editado.Observacao = tag.EvtoProgramado.Observacao;
              editado.TipoOrigemRegistro = tag.TipoOrigemRegistro;
              editado.AdicionaEventoProgramado(tag.EvtoProgramado);
              EvtosProgramadosBiz.Grava(ref editado);
              MessageDePara antigoNovo = LogDFBiz.CriaMensagemDePara(antigoEditado, editado, "", 0);
              if (antigoNovo.RegistroFoiAlterado())
                AlteracaoDePara(antigoEditado, antigoNovo.De, editado, antigoNovo.Para);
            }
            else
            {
              // With several items, the old item is dropped from the shared record and saved. The
              // edited item then goes into a new record of its own, with CompetenciaInicial and
              // CompetenciaFinal both set to the item's Competencia.
              editado.RemoveEventoProgramado(inicial);
              EvtosProgramadosBiz.Grava(ref editado);
              MessageDePara antigoNovo = LogDFBiz.CriaMensagemDePara(antigoEditado, editado, "", 0);
              if (antigoNovo.RegistroFoiAlterado())
                AlteracaoDePara(antigoEditado, antigoNovo.De, editado, antigoNovo.Para);
              EvtosProgramados lancInclu = new EvtosProgramados();
              lancInclu.DataInclusao = tag.EvtoProgramado.DataInclusao;
              lancInclu.CompetenciaInicial = tag.EvtoProgramado.Competencia;
              lancInclu.CompetenciaFinal = tag.EvtoProgramado.Competencia;
              lancInclu.TipoFolha = tag.EvtoProgramado.TipoFolha;
              lancInclu.Referencia = tag.EvtoProgramado.Referencia;
              lancInclu.TipoTratamentoRedundancia = tag.EvtoProgramado.TipoTratamentoRedundancia;
              lancInclu.Observacao = tag.EvtoProgramado.Observacao;
              lancInclu.TipoOrigemRegistro = tag.TipoOrigemRegistro;
              lancInclu.AdicionaEventoProgramado(tag.EvtoProgramado);
              // Only this path copies DataInclusao and sets AtualizarDataInclusao to false;
              // Inserir does neither.
              lancInclu.AtualizarDataInclusao = false;
              EvtosProgramadosBiz.Grava(ref lancInclu);
              LogInclusao(lancInclu.GetHashCode(), RadarLog.TipoProcessoLog.EveProInclusao, LogDFBiz.CriaMensagem(lancInclu));
            }
            break;
            
          case TipoAcaoItensEditor.ExcluirItem:
            if (editado == null)
              continue;
            // This copy is taken before the removal so the logs describe the record with the
            // removed item still in it.
            EvtosProgramados excluido = new EvtosProgramados(editado);
            editado.RemoveEventoProgramado(inicial);
            //Se só existe um eventos programado exclui o editado
            //se existe mais eventos programados grava o editado sem o excluido
            if (editado.QtdEvtosProgramados == 0)
            {
              EvtosProgramadosBiz.Exclui(editado);
              LogExclusao(editado.GetHashCode(), RadarLog.TipoProcessoLog.EveProInclusao, LogDFBiz.CriaMensagem(excluido));

            }
            else
            {
              EvtosProgramadosBiz.Grava(ref editado);
              MessageDePara excluidoEditado = LogDFBiz.CriaMensagemDePara(excluido, editado, "", 0);
              if (excluidoEditado.RegistroFoiAlterado())
                AlteracaoDePara(excluido, excluidoEditado.De, editado, excluidoEditado.Para);

            }
            break;
          
          case TipoAcaoItensEditor.Inserir:
            // Insertion creates a new record covering only the item's Competencia and does not use
            // the record loaded into editado.
            EvtosProgramados inclu = new EvtosProgramados();
            inclu.CompetenciaInicial = tag.EvtoProgramado.Competencia;
            inclu.CompetenciaFinal = tag.EvtoProgramado.Competencia;
            inclu.TipoFolha = tag.EvtoProgramado.TipoFolha;
            inclu.Referencia = tag.EvtoProgramado.Referencia;
            inclu.TipoTratamentoRedundancia = tag.EvtoProgramado.TipoTratamentoRedundancia;
            inclu.Observacao = tag.EvtoProgramado.Observacao;
            inclu.TipoOrigemRegistro = tag.TipoOrigemRegistro;
            inclu.AdicionaEventoProgramado(tag.EvtoProgramado);
            EvtosProgramadosBiz.Grava(ref inclu);
            LogInclusao(inclu.GetHashCode(), RadarLog.TipoProcessoLog.EveProInclusao, LogDFBiz.CriaMensagem(inclu));
            break;
              
        }
      }
    }
    /// <summary>
    /// Writes the before text under the old object's hash code and the after text under the saved
    /// object's hash code, both as EveProInclusao entries.
    /// </summary>
    private void AlteracaoDePara( EvtosProgramados inicial, string textoDe, EvtosProgramados editado, string textoPara)
    {
      base.AlteracaoDe(inicial.GetHashCode(),RadarLog.TipoProcessoLog.EveProInclusao,textoDe);
      base.AlteracaoPara(editado.GetHashCode(),RadarLog.TipoProcessoLog.EveProInclusao,textoPara);
    }

    /// <summary>
    /// Replaces the base list's contents with every record from FuncionarioBiz.BuscaSimplificado,
    /// clearing and adding through a synchronized wrapper of that same list.
    /// </summary>
    public void Busca()
    {
      FuncionarioSimplificado[] funcionarios = FuncionarioBiz.BuscaSimplificado();
      ArrayList lista = ArrayList.Synchronized(this.list);
      lista.Clear();
      lista.AddRange(funcionarios);
    }

    #endregion
  }
}
