/*
 * Carries one employee's scheduled-event edit from the calculation screen to the code that saves
 * it. It holds the employee id, the event before and after the edit, the editor action and the
 * record origin. The full constructor and the copy constructor each place the events in new
 * EvtoProgramadoCalculo instances, and Clone goes through the copy constructor. The event getters
 * create an empty EvtoProgramadoCalculo on first read when the field is null, so readers never get
 * null from them.
 */
using System;
using WK;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Integracao.Radar;
using WK.Windows.Forms;
using ELDETEC.Radar;

namespace DFEvProg
{
  /// <summary>
  /// Classe para levar informacoes do Eventos Programados por Funcionario para a tela de calculo.
  /// </summary>
  public class EvtoProgramadoCalculoAcaoTag : ICloneable
  {
    #region Construtores

    public EvtoProgramadoCalculoAcaoTag()
    {
    }

    public EvtoProgramadoCalculoAcaoTag(uint idFunc, EvtoProgramadoCalculo evtoProgramadoAntigo, EvtoProgramadoCalculo evtoProgramado, TipoAcaoItensEditor tipoAcao, TipoOrigemRegistro tipoOrigemRegistro)
    {
      this.idFunc = idFunc;
      this.evtoProgramado = new EvtoProgramadoCalculo(evtoProgramado);
      this.evtoProgramadoAntigo = new EvtoProgramadoCalculo(evtoProgramadoAntigo);
      this.tipoAcao = tipoAcao;
      TipoOrigemRegistro = tipoOrigemRegistro;
    }

    /// <summary>
    /// Reads src through its properties, so a null event in src becomes an empty
    /// EvtoProgramadoCalculo here, and src's lazy getter also stores that empty event back into
    /// src.
    /// </summary>
    public EvtoProgramadoCalculoAcaoTag(EvtoProgramadoCalculoAcaoTag src)
    {
      this.idFunc = src.IdFuncionario;
      this.evtoProgramado = new EvtoProgramadoCalculo(src.EvtoProgramado);
      this.evtoProgramadoAntigo = new EvtoProgramadoCalculo(src.EvtoProgramadoAntigo);
      this.tipoAcao = src.TipoAcao;
      TipoOrigemRegistro = src.TipoOrigemRegistro;
    }

    #endregion
    
    #region Campos
    private uint idFunc;
    private EvtoProgramadoCalculo evtoProgramado;
    private EvtoProgramadoCalculo evtoProgramadoAntigo;
    /// <summary>
    /// Stays Nenhuma when the parameterless constructor is used and TipoAcao is never set.
    /// </summary>
    private TipoAcaoItensEditor tipoAcao = TipoAcaoItensEditor.Nenhuma;

    #endregion

    #region Propriedades
    public uint IdFuncionario
    {
      get { return idFunc; }
      set { idFunc = value; }
    }
    public EvtoProgramadoCalculo EvtoProgramado
    {
      get 
      {
        if (this.evtoProgramado == null)
          this.evtoProgramado = new EvtoProgramadoCalculo();
        return this.evtoProgramado; 
      }
      set { evtoProgramado = value; }
    }
    public EvtoProgramadoCalculo EvtoProgramadoAntigo
    {
      get 
      {
        if (this.evtoProgramadoAntigo == null)
          this.evtoProgramadoAntigo = new EvtoProgramadoCalculo();
        return this.evtoProgramadoAntigo; 
      }
      set { evtoProgramadoAntigo = value; }
    }
    public TipoAcaoItensEditor TipoAcao
    {
      get { return this.tipoAcao; }
      set { this.tipoAcao = value; }
    }
    public TipoOrigemRegistro TipoOrigemRegistro {get;set;}

    #endregion

    #region Metodos

    /// <summary>
    /// Returns a separate tag whose event fields hold new instances rather than the ones this tag
    /// holds.
    /// </summary>
    public object Clone()
    {
      return new EvtoProgramadoCalculoAcaoTag(this);
    }
    #endregion
  }
}
