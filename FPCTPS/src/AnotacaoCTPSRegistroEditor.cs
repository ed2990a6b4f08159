/*
 * Holds a list of employees for this record editor and gives it out as the DataSource.
 * SelecionouDepartamento fills the list with a filtered search. The business objects are built on
 * first use for the current company. When a company is initialised, a handler that holds the
 * editor only weakly points the existing business objects at the new company and empties the list.
 * Deleting records removes their initial objects from the list.
 */
using System;
using System.Runtime;
using System.Collections;
using System.Collections.Generic;

using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using System.Windows.Forms;

namespace FPCTPS {
	[RegistroType(typeof(AnotacaoCTPS))]
	public class AnotacaoCTPSRegistroEditor : RadarRegistroEditor {
		/// <summary>
		/// Each business object stays null until its property is first read, so
		/// OnInicializouEmpresa only updates the ones already built.
		/// </summary>
		FuncionarioBiz funcionarioBiz;
		AnotacaoCTPSBiz anotacaoCTPSBiz;
		SindicatoBiz sindicatoBiz;
		CargoBiz cargoBiz;
		SituacaoBiz situacaoBiz;
		HistoricoBiz historicoBiz;

		internal FuncionarioBiz FuncionarioBiz {
			get { return funcionarioBiz ?? (funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual)); }
		}

		internal AnotacaoCTPSBiz AnotacaoCTPSBiz {
			get { return anotacaoCTPSBiz ?? (anotacaoCTPSBiz = new AnotacaoCTPSBiz(RadarInstance.EmpresaAtual)); }
		}

		internal SindicatoBiz SindicatoBiz {
			get { return sindicatoBiz ?? (sindicatoBiz = new SindicatoBiz(RadarInstance.EmpresaAtual)); }
		}

		internal CargoBiz CargoBiz {
			get { return cargoBiz ?? (cargoBiz = new CargoBiz(RadarInstance.EmpresaAtual)); }
		}

		internal SituacaoBiz SituacaoBiz {
			get { return situacaoBiz ?? (situacaoBiz = new SituacaoBiz(RadarInstance.EmpresaAtual)); }
		}

		internal HistoricoBiz HistoricoBiz {
			get { return historicoBiz ?? (historicoBiz = new HistoricoBiz(RadarInstance.EmpresaAtual)); }
		}

		public void SelecionouDepartamento(Departamento[] departamentos) {
			// The synchronized wrapper locks on the list's SyncRoot for each call, matching every
			// other access to the list.
			ArrayList syncList = ArrayList.Synchronized(list);
			syncList.Clear();

			FuncionarioFiltro filtro = new FuncionarioFiltro();

			// A null or empty array adds no department to the filter.
			if (departamentos != null && departamentos.Length > 0) {
				for (ushort i = 0; i < departamentos.Length; i++) {
					filtro.AdicionaDepartamento(departamentos[i].Id);
				}
			}

			// Dismissed employees are part of the result.
			filtro.IncluirDemitidos = true;

			syncList.AddRange(FuncionarioBiz.BuscaSimplificado(filtro));
		}
		
		/// <summary>
		/// Shared by DataSource, SelecionouDepartamento and both event handlers, which all reach it
		/// through a synchronized wrapper.
		/// </summary>
		ArrayList list = new ArrayList();

		public AnotacaoCTPSRegistroEditor() {
			AssinaInicializouEmpresa(this);
			RegistroType = typeof(AnotacaoCTPSReajusteSalarial);
			RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
		}

		private static void AssinaInicializouEmpresa(AnotacaoCTPSRegistroEditor editor) {
			// The static event keeps the handler, but the handler keeps the editor only weakly.
			// Once the editor is collected, the next raise unsubscribes the handler. The handler
			// is set to null first so the anonymous method can refer to itself.
			WeakReference alvo = new WeakReference(editor);
			EmpresaEventHandler handler = null;
			handler = delegate(object sender, EmpresaEventArgs e) {
				AnotacaoCTPSRegistroEditor ed = (AnotacaoCTPSRegistroEditor)alvo.Target;
				if (ed != null) ed.OnInicializouEmpresa(sender, e);
				else RadarInstance.InicializouEmpresa -= handler;
			};
			RadarInstance.InicializouEmpresa += handler;
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e) {
			if (anotacaoCTPSBiz != null) anotacaoCTPSBiz.Empresa = e.Empresa;
			if (funcionarioBiz != null) funcionarioBiz.Empresa = e.Empresa;
			if (sindicatoBiz != null) sindicatoBiz.Empresa = e.Empresa;
			if (cargoBiz != null) cargoBiz.Empresa = e.Empresa;
			if (situacaoBiz != null) situacaoBiz.Empresa = e.Empresa;
			if (historicoBiz != null) historicoBiz.Empresa = e.Empresa;
			// Rows loaded under the earlier company are dropped and come back only when
			// SelecionouDepartamento runs again.
			ArrayList.Synchronized(list).Clear();
		}

		public override object DataSource {
			get { return ArrayList.Synchronized(list); }
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e) {
			ArrayList syncList = ArrayList.Synchronized(list);
			foreach (Registro r in e.Registros) {
				// The match uses the record's Inicial object, and only its first occurrence in the
				// list is removed.
				AnotacaoCTPS ac = (AnotacaoCTPS)r.Inicial;
				int index = syncList.IndexOf(ac);
				if (index != -1) {
					syncList.RemoveAt(index);
				}
			}
		}
	}
}
