/*
 * Abstract base for data-editing user controls. Subclasses supply the editor, action label, accept
 * and cancel buttons and grid. The constructor subscribes to the editor's record events and to the
 * company-initialisation event, and Dispose removes those subscriptions. A lazily created union
 * service and an Id-keyed union cache feed the helpers that decide whether a period's 13th-salary
 * advance depends on the employee's union agreement. Saving records discards both, so they rebuild
 * on next use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace FPFerias.Controls {
	public abstract class FeriasUserControl : DataUserControl {

		protected Container components;

		protected FeriasUserControl() {
			this.Editor.MostraRegistros += new RegistroEventHandler(this.OnMostraRegistros);
			this.Editor.RecuperaRegistros += new RegistroEventHandler(this.OnRecuperaRegistros);
			this.Editor.RegistrosGravados += new RegistroEventHandler(this.OnRegistrosGravados);
			this.Editor.RegistrosExcluidos += new RegistroEventHandler(this.OnRegistrosExcluidos);
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(this.OnInicializouEmpresa);
		}

		protected override void Dispose(bool disposing) {
			if (disposing) {
				// Unsubscribing with fresh delegate instances works because delegates compare
				// equal by target and method.
				this.Editor.MostraRegistros -= new RegistroEventHandler(this.OnMostraRegistros);
				this.Editor.RecuperaRegistros -= new RegistroEventHandler(this.OnRecuperaRegistros);
				this.Editor.RegistrosGravados -= new RegistroEventHandler(this.OnRegistrosGravados);
				this.Editor.RegistrosExcluidos -= new RegistroEventHandler(this.OnRegistrosExcluidos);
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(this.OnInicializouEmpresa);
				if (this.components != null) {
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		public abstract FeriasRegistroEditor Editor {
			get;
		}

		public abstract Label AcaoLabel {
			get;
		}

		public abstract Button AcceptButton {
			get;
		}

		public abstract Button CancelButton {
			get;
		}

		public abstract WKGrid Grid {
			get;
		}

		private SindicatoBiz sindicatoBiz;
		/// <summary>
		/// Created on first access for the company current at that moment.
		/// </summary>
		public SindicatoBiz SindicatoBiz {
			get { return this.sindicatoBiz ?? (this.sindicatoBiz = new SindicatoBiz(RadarInstance.EmpresaAtual)); }
		}

		private Dictionary<UInt16, SindicatoBase> sindicatos;
		/// <summary>
		/// Fills the cache once from employee-type unions, keyed by Id. An unknown Id returns null
		/// rather than throwing.
		/// </summary>
		protected SindicatoBase GetSindicato(UInt16 idSindicato) {
			if (this.sindicatos == null)
				this.sindicatos = CollectionHelper.MontaDictionary(this.SindicatoBiz.Busca(TipoSindicato.Empregados), delegate(SindicatoBase x) { return x.Id; });

			SindicatoBase retorno;
			if (this.sindicatos.TryGetValue(idSindicato, out retorno))
				return retorno;
			return null;
		}

		public virtual void filtroHelper_OnFiltrar(object sender, OnFiltrarEventArgs<FeriasColetivas> args) { }

		protected virtual void OnInicializouEmpresa(object sender, EmpresaEventArgs e) { }

		protected virtual void OnMostraRegistros(object sender, RegistroEventArgs e) { }

		protected virtual void OnRecuperaRegistros(object sender, RegistroEventArgs e) { }

		/// <summary>
		/// Overrides should call this base method, or the union cache stays stale after a save.
		/// </summary>
		protected virtual void OnRegistrosGravados(object sender, RegistroEventArgs e) {
			if (this.sindicatoBiz != null) this.sindicatoBiz.Dispose();
			this.sindicatoBiz = null;
			this.sindicatos = null;
		}

		protected virtual void OnRegistrosExcluidos(object sender, RegistroEventArgs e) { }

		protected virtual void OnSair(object sender, EventArgs e) {
			Application.Exit();
		}

		/// <summary>
		/// True only when the period itself does not request the advance and does not start in
		/// January or December. For example, a June start without the flag gives true, and a
		/// December start gives false.
		/// </summary>
		protected bool DeveVerificarAdt13NoSindicato(DefinicaoPeriodoFerias periodo) {
			return
				!periodo.Adiantar13Salario &&
				periodo.DataInicio.Month != 1 &&
				periodo.DataInicio.Month != 12;
		}

		/// <summary>
		/// Returns false when the union is missing, is not an employee union, or has no agreement
		/// in force on the start date.
		/// </summary>
		protected bool FuncionarioComDireitoAdt13(DefinicaoPeriodoFerias periodo, Funcionario func) {
			var sindicato = this.GetSindicato(func.IdSindicato) as SindicatoEmpregados;
			if (sindicato != null) {
				var cct = sindicato.GetConvencaoColetiva(periodo.DataInicio);
				if ((cct != null) && cct.Adiantar13Salario) return true;
			}
			return false;
		}
	}
}
