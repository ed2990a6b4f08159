/*
 * Editor for convention clause records, tied to the Radar record lifecycle. Outside design mode,
 * both constructors subscribe to the company-opened event and the save and delete events, and
 * Dispose removes the same five handlers. Opening a company clears the internal list. DataSource
 * reads clauses from the assigned ConvencaoColetiva, so that property must be set before
 * DataSource is read for the one record type it serves.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Servidor;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using ELDETEC.Radar.Procedures;
using ELDETEC.Radar.Windows;

namespace DalleLia
{
	[RegistroType(typeof(ClausulaConvencao))]
	sealed class ClausulaConvencaoRegistroEditor : RadarRegistroEditor
	{
		#region membros
		/// <summary>
		/// Emptied each time a company is opened.
		/// </summary>
		ArrayList list = new ArrayList();
		#endregion
		
		#region construtores
		public ClausulaConvencaoRegistroEditor()
        {
			// Handlers are attached only at run time, so the designer never hooks into the live
			// Radar instance.
			if(!DesignMode)
			{
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
				ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
				RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
			}
        }

		public ClausulaConvencaoRegistroEditor(Type type) 
		{
			// Set before subscribing because DataSource branches on this value.
			RegistroType = type;
			if(!DesignMode)
			{
				RadarInstance.AbriuEmpresa += new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
				ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
				RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
			}
		}		
		#endregion
		
		#region Overrides
		protected override void Dispose(bool disposing) 
		{
			if(disposing) 
			{
				// Unsubscribing with new delegate instances works because delegates compare equal
				// by target and method. Without it, the RadarInstance event would keep referencing
				// the disposed editor.
				RadarInstance.AbriuEmpresa -= new EmpresaEventHandler(OnAbriuEmpresa);
				GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
				ExcluiRegistros -= new RegistroEventHandler(OnExcluiRegistros);
				RegistrosExcluidos -= new RegistroEventHandler(OnRegistrosExcluidos);
			}
			
			base.Dispose(disposing);
		}
		#endregion
		
		#region Propriedades
		private void OnAbriuEmpresa(object sender, EmpresaEventArgs e) 
		{
			// The synchronized wrapper shares storage with list, so Clear empties list itself
			// while holding its lock.
			ArrayList temp = ArrayList.Synchronized(list);
			temp.Clear();
		}
		public ELDETEC.Radar.Objetos.ConvencaoColetiva ConvencaoColetiva 
		{
			get { return convencaoColetiva; }
			set { convencaoColetiva = value; }
		}

		ELDETEC.Radar.Objetos.ConvencaoColetiva convencaoColetiva = null;


		public override object DataSource 
		{
			get 
			{
				// Only ClausulaReajusteSalarial yields data, namely the clauses of kind
				// ConvencaoColetiva. Every other record type gets null.
				if(RegistroType == typeof(ELDETEC.Radar.Objetos.ClausulaReajusteSalarial))
					return convencaoColetiva.GetClausulas(ELDETEC.Radar.Objetos.TipoClausulaConvencao.ConvencaoColetiva);
				else
					return null;
			}
		}
		#endregion

		#region metodos
		private void OnGravaRegistros(object sender, RegistroEventArgs e) 
		{
		}
		
		private void OnExcluiRegistros(object sender, RegistroEventArgs e) 
		{
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e) 
		{
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e) 
		{
		}
		#endregion
	}
}
