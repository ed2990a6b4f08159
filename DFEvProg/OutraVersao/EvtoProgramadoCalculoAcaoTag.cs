/*
 * Carries one pending change to a single EvtoProgramadoCalculo: its value before and after the
 * edit, the TipoAcao to apply, a TipoOrigemRegistro and an employee id.
 * FuncEvtoProgramadoRegistroEditor reads an array of these from the save event's Tag and, by
 * TipoAcao, removes the old item from its parent EvtosProgramados and adds the new one. The
 * constructors and Clone build new EvtoProgramadoCalculo instances, so a tag does not hold its
 * source's instances.
 */
using System;
using ELDETEC;
using ELDETEC.Radar.Objetos;
using ELDETEC.Windows.Forms;

namespace DFEvProg
{
    public class EvtoProgramadoCalculoAcaoTag : ICloneable
    {
        #region Variáveis
        private uint idFunc;
        private EvtoProgramadoCalculo evtoProgramado;
        private EvtoProgramadoCalculo evtoProgramadoAntigo;
        /// <summary>
        /// Defaults to Nenhuma, and the save handler's switch has no case for it, so a tag left at
        /// this value is skipped.
        /// </summary>
        private TipoAcaoItensEditor tipoAcao = TipoAcaoItensEditor.Nenhuma;
        #endregion

        #region Construtores
        public EvtoProgramadoCalculoAcaoTag()
        {
        }

        /// <summary>
        /// Stores new EvtoProgramadoCalculo instances built from the two arguments rather than the
        /// argument objects themselves.
        /// </summary>
        public EvtoProgramadoCalculoAcaoTag(uint idFunc, EvtoProgramadoCalculo evtoProgramadoAntigo, EvtoProgramadoCalculo evtoProgramado, TipoAcaoItensEditor tipoAcao, TipoOrigemRegistro tipoOrigemRegistro)
        {
            this.idFunc = idFunc;
            this.evtoProgramado = new EvtoProgramadoCalculo(evtoProgramado);
            this.evtoProgramadoAntigo = new EvtoProgramadoCalculo(evtoProgramadoAntigo);
            this.tipoAcao = tipoAcao;
            TipoOrigemRegistro = tipoOrigemRegistro;
        }

        /// <summary>
        /// Reads src through its properties, so a null field on src is first replaced there by an
        /// empty instance before being wrapped here.
        /// </summary>
        public EvtoProgramadoCalculoAcaoTag(EvtoProgramadoCalculoAcaoTag src)
        {
            idFunc = src.IdFuncionario;
            evtoProgramado = new EvtoProgramadoCalculo(src.EvtoProgramado);
            evtoProgramadoAntigo = new EvtoProgramadoCalculo(src.EvtoProgramadoAntigo);
            tipoAcao = src.TipoAcao;
            TipoOrigemRegistro = src.TipoOrigemRegistro;
        }
        #endregion

        #region Propriedades

        public uint IdFuncionario
        {
            get
            {
                return idFunc;
            }
            set
            {
                idFunc = value;
            }
        }

        public EvtoProgramadoCalculo EvtoProgramado
        {
            // Lazily creates an empty instance, so this getter never returns null, though the
            // setter can store null until the next read.
            get
            {
                if (evtoProgramado == null)
                {
                    evtoProgramado = new EvtoProgramadoCalculo();
                }
                return evtoProgramado;
            }
            set
            {
                evtoProgramado = value;
            }
        }

        public EvtoProgramadoCalculo EvtoProgramadoAntigo
        {
            get
            {
                if (evtoProgramadoAntigo == null)
                {
                    evtoProgramadoAntigo = new EvtoProgramadoCalculo();
                }
                return evtoProgramadoAntigo;
            }
            set
            {
                evtoProgramadoAntigo = value;
            }
        }

        public TipoAcaoItensEditor TipoAcao
        {
            get
            {
                return tipoAcao;
            }
            set
            {
                tipoAcao = value;
            }
        }

        public TipoOrigemRegistro TipoOrigemRegistro { get; set; }

        #endregion

        #region metodos
        public object Clone()
        {
            return new EvtoProgramadoCalculoAcaoTag(this);
        }
        #endregion
    }
}
