/*
 * Edits the open company's INSS records, held in an in-memory list that serves as the editor's
 * DataSource. The list is loaded from INSSBiz, sorted, and reloaded whenever a company is
 * initialized. Saving has two phases: OnGravaRegistros persists each edited record and rebuilds
 * the event's registros from the saved objects, then OnRegistrosGravados adds or replaces them in
 * the list and logs the change. OnRegistrosExcluidos drops deleted records from the list and logs
 * them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using WK.Windows.Forms;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Folha.Objetos.Comparers;
using WK.Radar.Folha.Biz;

namespace FPTabGov
{
	[RegistroType(typeof(ELDETEC.Radar.Folha.Objetos.INSS))]
	public class INSSRegistroEditor : RadarRegistroEditor
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;
		
		/// <summary>
		/// private field to his property.
		/// </summary>
		private INSSBiz biz;
		
		/// <summary>
		/// Creates the business object for the current company on first read, though the
		/// constructor normally assigns it already.
		/// </summary>
		internal INSSBiz Biz
		{
			get { return biz ?? (biz = new INSSBiz(RadarInstance.EmpresaAtual)); }
		}
		
		private ArrayList list = new ArrayList();

		public INSSRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			this.biz = new INSSBiz();
			
			this.GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			this.RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			
			this.ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
			this.RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
						
			// Without an open company the list stays empty until InicializouEmpresa fires.
			if (RadarInstance.TemEmpresaAberta)
			{
				this.biz.Empresa = RadarInstance.EmpresaAtual;
				BuscaINSS();
			}
		}

		private void BuscaINSS()
		{
			var list = CollectionHelper.GetSynchronizedList(this.list);
			list.Clear();
			var inss = this.biz.Busca(null);
			// Loaded records are ordered with INSSCompetenciaComparer, while records added later
			// go to the end until the next reload.
			Array.Sort(inss, new INSSCompetenciaComparer());
			list.AddRange(inss);
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (this.biz != null)
				this.biz.Empresa = e.Empresa;

			BuscaINSS();
		}

		public override object DataSource
		{
			get { return CollectionHelper.GetSynchronizedList(list); }
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			var reg = new RegistroCollection();
			var editados = e.Registros.GetEditados();
			var iniciais = e.Registros.GetIniciais();
			// editados and iniciais are paired by index, so each saved object is stored with the
			// initial version at the same position.
			for (int i = 0; i < editados.Length; i++)
			{
				INSS obj = (INSS)editados[i];
				// Grava receives obj by ref, so the new Registro holds whatever object Grava
				// leaves there.
				this.biz.Grava(ref obj);
				reg.Add(new Registro(iniciais[i], obj));
			}
			// Replacing the contents means any handler that reads e.Registros afterwards sees the
			// saved objects, not the edited ones.
			e.Registros.Clear();
			e.Registros.AddRange(reg);
		}
		
		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
		}
		
		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			var list = CollectionHelper.GetSynchronizedList(this.list);
			foreach (Registro register in e.Registros)
			{
				var ini = register.Inicial as INSS;
				// The lookup uses the initial object as held in the list, and a record that is not
				// found is neither removed nor logged.
				int index = list.IndexOf(ini);
				if (index != -1) 
				{
					list.RemoveAt(index);
					base.LogExclusao(ini.GetHashCode(), TipoProcessoLog.FolhaPagamento_INSS, LogDFBiz.CriaMensagem(ini, string.Format("({0}) ", ini.Id)));
				}
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			var list = CollectionHelper.GetSynchronizedList(this.list);
			foreach (Registro register in e.Registros)
			{
				var inicial = register.Inicial as INSS;
				var editado = register.Editado as INSS;
				// An initial Id of 0 marks a new record. For example, a record with Id 0 is
				// appended and logged as an inclusion, while one with Id 5 replaces its entry at
				// the same index.
				if (inicial.Id == 0)
				{
					list.Add(editado); //caso uma inss tenha sido incluida, ou seja id == 0, adiciona ao DataSource
					base.LogInclusao(editado.GetHashCode(), TipoProcessoLog.FolhaPagamento_INSS, LogDFBiz.CriaMensagem(editado, string.Format("({0}) ", editado.Id)));
				}
				else
				{
					//Alteracao
					int index = list.IndexOf(register.Inicial);
					if (index != -1)
					{
						list[index] = editado; //substitui no datasource a inss que foi editada
						var mensagens = LogDFBiz.CriaMensagemDePara(inicial, editado, string.Format("({0}) ", inicial.Id));
						// The de/para log is written only when the comparison reports a change.
						if (mensagens.RegistroFoiAlterado())
							AlteracaoDePara(inicial, mensagens.De, editado, mensagens.Para);
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				// Unsubscribing from the static RadarInstance event stops it from keeping this
				// editor referenced after disposal.
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
				
				this.GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
				this.RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
				
				this.ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
				this.RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
				
				if (this.biz != null) 
					this.biz.Dispose();
					
				this.list = null;
			}
			base.Dispose( disposing );
		}
		
		private void AlteracaoDePara(INSS inssInicial, string textoDe, INSS inssEditado, string textoPara)
		{
			base.AlteracaoDe(inssInicial.GetHashCode(), TipoProcessoLog.FolhaPagamento_INSS, textoDe);
			base.AlteracaoPara(inssEditado.GetHashCode(), TipoProcessoLog.FolhaPagamento_INSS, textoPara);
		}
	}
}
