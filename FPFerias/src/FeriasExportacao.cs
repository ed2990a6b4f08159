/*
 * Two exporters override BuscaRegistros to regroup the flat Ferias records from the base exporter
 * into one object per employee. ExportacaoFerias builds FeriasImportacao groups of
 * FeriasRegistros, each carrying its calculations. ExportacaoPeriodos builds PeriodosImportacao
 * groups of the original Ferias items. A new group starts whenever IdFuncionario differs from the
 * current group, so records for one employee are merged only when they arrive consecutively. Both
 * group types are serializable and clone through copy constructors that rebuild their lists with
 * WK.CollectionHelper.CloneGenericList.
 */
using System;
using System.Collections.Generic;

using ELDETEC.Radar.Folha.Objetos;

namespace FPFerias
{
    class ExportacaoFerias : WK.Importacao.ExportacaoReflection
    {
        public ExportacaoFerias(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz) { }

        protected override object[] BuscaRegistros()
        {
            List<Object> registros = new List<object>();
            Object[] regFerias = base.BuscaRegistros();
            FeriasImportacao ferias = new FeriasImportacao();

            // Each element is cast to Ferias, so an element of another type throws
            // InvalidCastException.
            foreach (Ferias item in regFerias)
            {
                // IdFuncionario 0 marks the still-empty starting group; the first record seeds it
                // with its employee and acquisition start. Example: employees 5, 5, 7 give one
                // group for 5 with two entries, then one group for 7.
                if (ferias.IdFuncionario == 0)
                {
                    ferias.IdFuncionario = item.IdFuncionario;
                    ferias.DataInicioPeriodoFerias = item.InicioAquisicao;
                }

                // An employee change closes the current group and opens a new one. That group's
                // DataInicioPeriodoFerias comes from the InicioAquisicao of its first record only.
                if (ferias.IdFuncionario != item.IdFuncionario)
                {
                    registros.Add(ferias);
                    ferias = new FeriasImportacao { IdFuncionario = item.IdFuncionario, DataInicioPeriodoFerias = item.InicioAquisicao };
                }

                // Each record is wrapped in a FeriasRegistros, which copies the Ferias and
                // collects its GetCalculosFerias results.
                ferias.ArrayFerias.Add(new FeriasRegistros(item));
            }

            // The last group is only added after the loop. On empty input the group keeps
            // IdFuncionario 0, so an empty array is returned.
            if (ferias.IdFuncionario != 0)
            {
                registros.Add(ferias);
            }
            
            return registros.ToArray();
        }

        
    }

    class ExportacaoPeriodos : WK.Importacao.ExportacaoReflection
    {
        public ExportacaoPeriodos(WK.Importacao.CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz) { }

        protected override object[] BuscaRegistros()
        {
            List<Object> registros = new List<object>();
            Object[] regFerias = base.BuscaRegistros();
            PeriodosImportacao periodos = new PeriodosImportacao();
            
            foreach (Ferias item in regFerias)
            {
                if (periodos.IdFuncionario == 0)
                {
                    periodos.IdFuncionario = item.IdFuncionario;
                    periodos.DataInicioPeriodoAquisitivo = item.InicioAquisicao;
                }

                if (periodos.IdFuncionario != item.IdFuncionario)
                {
                    registros.Add(periodos);
                    periodos = new PeriodosImportacao { IdFuncionario = item.IdFuncionario, DataInicioPeriodoAquisitivo = item.InicioAquisicao};
                }

                // Unlike ExportacaoFerias, this adds the Ferias instance itself, without wrapping
                // or copying it.
                periodos.Periodos.Add(item);
            }

            if (periodos.IdFuncionario != 0)
            {
                registros.Add(periodos);
            }
        
            return registros.ToArray();
        }


    }

    [Serializable]
    class FeriasImportacao : ICloneable
    {
        uint idFuncionario;
        /// <summary>
        /// Stays MinValue until a group is seeded from its first record.
        /// </summary>
        DateTime dataInicioPeriodoFerias = DateTime.MinValue;
        List<FeriasRegistros> arrayFerias;
        

        public FeriasImportacao() { }

        public FeriasImportacao(FeriasImportacao src)
        {
            this.IdFuncionario = src.IdFuncionario;
            this.DataInicioPeriodoFerias = src.DataInicioPeriodoFerias;
            // Reading src.ArrayFerias creates the source's list if it was missing, so
            // CloneGenericList never receives null.
            this.arrayFerias = WK.CollectionHelper.CloneGenericList<FeriasRegistros>(src.ArrayFerias);
        }

        public uint IdFuncionario
        {
            get { return this.idFuncionario; }
            set { this.idFuncionario = value; }
        }

        public DateTime DataInicioPeriodoFerias
        {
            get { return this.dataInicioPeriodoFerias; }
            set { this.dataInicioPeriodoFerias = value; }
        }

        public List<FeriasRegistros> ArrayFerias
        {
            get 
            {
                // The list is created lazily on first read, so callers never see null.
                return this.arrayFerias ?? (this.arrayFerias = new List<FeriasRegistros>()); 
            }
        }

        #region ICloneable Members

        object ICloneable.Clone()
        {
            return new FeriasImportacao(this);
        }
        #endregion
    }

    [Serializable]
    class PeriodosImportacao : ICloneable
    {
        List<Ferias> periodos;

        public uint IdFuncionario { get; set; }

        public DateTime DataInicioPeriodoAquisitivo { get; set; }

        public List<Ferias> Periodos
        {
            get { return this.periodos ?? (this.periodos = new List<Ferias>()); }
        }

        public PeriodosImportacao() { }

        public PeriodosImportacao(PeriodosImportacao src)
        {
            this.IdFuncionario = src.IdFuncionario;
            this.DataInicioPeriodoAquisitivo = src.DataInicioPeriodoAquisitivo;
            // Reads through the Periodos property, so a source without a list yields a new empty
            // one.
            this.periodos = WK.CollectionHelper.CloneGenericList<Ferias>(src.Periodos);
        }

        object ICloneable.Clone()
        {
            return new PeriodosImportacao(this);
        }
    }

    /// <summary>
    /// A Ferias copy that also holds the list of its own vacation calculations.
    /// </summary>
    class FeriasRegistros : Ferias
    {
        List<CalculoFerias> periodos;

        public List<CalculoFerias> Periodos
        {
            get { return this.periodos ?? (this.periodos = new List<CalculoFerias>()); }
            set { this.periodos = value; }
        }

        public FeriasRegistros() { }

        public FeriasRegistros(Ferias src)
            : base(src)
        {
            // The calculations are appended to the list, which the Periodos getter creates on
            // demand.
            this.Periodos.AddRange(src.GetCalculosFerias());

        }

        public FeriasRegistros(FeriasRegistros src)
            : base(src)
        { 
            this.Periodos = WK.CollectionHelper.CloneGenericList<CalculoFerias>(src.Periodos.ToArray());
        }

    }
}
