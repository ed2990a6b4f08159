/*
 * Base control for vacation-editing screens. When not in design mode and an Editor exists, the
 * constructor subscribes to the editor's record events and to the company-initialized event, and
 * Dispose removes those handlers. Union data comes from a lazily created SindicatoBiz and is
 * cached in a dictionary keyed by union Id. Saving records drops both caches so the next lookup
 * reloads them. The helpers at the end decide whether a vacation period's 13th-salary advance is
 * checked against the employee's union collective agreement.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using WK.Windows;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows.Filtro.Objetos;
using ELDETEC.Radar.Objetos;

namespace FPFerias.Controls
{
    public class FeriasUserControl : DataUserControl
    {
        // Fields

        #region Fields
        protected System.ComponentModel.Container components = null;
        /// <summary>
        /// Cache of employee unions keyed by Id. It stays null until the first GetSindicato call
        /// and is reset after a save and on dispose.
        /// </summary>
        private Dictionary<ushort, SindicatoBase> sindicatos;
        #endregion


        // Instance Constructor/Destructor

        #region Instance Constructor/Destructor
        protected FeriasUserControl() : base()
        {
            if (!DesignMode && Editor != null)
            {
                Editor.MostraRegistros += new RegistroEventHandler(OnMostraRegistros);
                Editor.RecuperaRegistros += new RegistroEventHandler(OnRecuperaRegistros);
                Editor.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
                Editor.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
                RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                // Removing a fresh delegate instance works because delegate equality compares the
                // target object and the method, so this matches the handler added in the
                // constructor.
                Editor.MostraRegistros -= new RegistroEventHandler(OnMostraRegistros);
                Editor.RecuperaRegistros -= new RegistroEventHandler(OnRecuperaRegistros);
                Editor.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
                Editor.RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
                RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
                if (components != null)
                {
                    components.Dispose();
                }
                // The business object is created only on first use of SindicatoBiz, so it may
                // still be null here.
                if (sindicatoBiz != null) sindicatoBiz.Dispose();
                sindicatos = null;
            }
            base.Dispose( disposing );
        }
        #endregion


        #region Controls
        public virtual FeriasRegistroEditor Editor
        {
            get;
        }

        public virtual Label AcaoLabel
        {
            get;
        }

        public virtual Button AcceptButton
        {
            get;
        }

        public virtual Button CancelButton
        {
            get;
        }

        public virtual WKGrid Grid
        {
            get;
        }
        #endregion


        #region Business Helpers

        private SindicatoBiz sindicatoBiz;
        /// <summary>
        /// The instance is bound to the company current at first access. After OnRegistrosGravados
        /// clears the field, the next access builds a new one for whatever company is current then.
        /// </summary>
        public SindicatoBiz SindicatoBiz { get { return sindicatoBiz ?? (sindicatoBiz = new SindicatoBiz(RadarInstance.EmpresaAtual)); } }
        #endregion


        protected SindicatoBase GetSindicato(ushort idSindicato)
        {
            if (sindicatos == null)
            {
                // Only employee-type unions are loaded, so a union Id of another type is not found
                // below.
                sindicatos = CollectionHelper.MontaDictionary(SindicatoBiz.Busca(TipoSindicato.Empregados), x => x.Id);
            }
            SindicatoBase sindicato;
            // An Id that is not in the cache yields null, so callers must handle a missing union.
            if (sindicatos.TryGetValue(idSindicato, out sindicato))
            {
                return sindicato;
            }
            return null;
        }

        #region Virtual Methods
        /// <summary>
        /// Empty defaults let derived screens override only the events they need.
        /// </summary>
        public virtual void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<FeriasColetivas> args)
        {
        }

        protected virtual void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
        {
        }

        protected virtual void OnMostraRegistros(object sender, RegistroEventArgs e)
        {
        }

        protected virtual void OnRecuperaRegistros(object sender, RegistroEventArgs e)
        {
        }

        protected virtual void OnRegistrosGravados(object sender, RegistroEventArgs e)
        {
            // Dropping both caches after a save forces the next lookup to reload the union data.
            // The old SindicatoBiz is disposed before being released.
            if (sindicatoBiz != null) sindicatoBiz.Dispose();
            sindicatoBiz = null;
            sindicatos = null;
        }

        protected virtual void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
        {
        }
        #endregion


        /// <summary>
        /// Retorna se deve ser utilizado o sindicato para validação de 13o adiantado
        /// </summary>
        protected bool DeveVerificarAdt13NoSindicato(DefinicaoPeriodoFerias periodo)
        {
            // With no advance requested on the period, a period starting in March returns true,
            // while one starting in January or December returns false.
            return !periodo.Adiantar13Salario && periodo.DataInicio.Month != 1 && periodo.DataInicio.Month != 12;
        }

        protected bool FuncionarioComDireitoAdt13(DefinicaoPeriodoFerias periodo, Funcionario func)
        {
            // The cast gives null both for an unknown Id and for a union that is not
            // SindicatoEmpregados, and both cases fall through to false.
            var sind = GetSindicato(func.IdSindicato) as SindicatoEmpregados;
            if(sind != null)
            {
                // The agreement is looked up for the period's start date, so the agreement in
                // force when the vacation begins decides the result.
                var conv = sind.GetConvencaoColetiva(periodo.DataInicio);
                if (conv != null && conv.Adiantar13Salario)
                    return true;
            }
            return false;
        }
    }
}
