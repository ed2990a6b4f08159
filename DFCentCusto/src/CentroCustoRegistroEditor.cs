/*
 * Caches the company's cost centres in a list shared by the editor and keeps that list in step
 * with saves and deletes. The constructor subscribes all handlers. When a company is initialized,
 * the list is refilled from CentroCustoBiz.Busca. The GravaRegistros and ExcluiRegistros handlers
 * persist changes through CentroCustoBiz, and the RegistrosGravados and RegistrosExcluidos
 * handlers then apply the same changes to the list. Every access goes through
 * ArrayList.Synchronized wrappers, which all lock the SyncRoot of the same underlying list.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms;
using System.Collections;

namespace DFCentCusto
{
	[RegistroType(typeof(CentroCusto))]
	public class CentroCustoRegistroEditor : RadarRegistroEditor
	{
		private object registroAtual = null;
		public object RegistroAtual
		{
			get
			{
				return registroAtual;
			}
			set
			{
				registroAtual = value;
			}
		}

		private CentroCustoBiz centroCustoBiz;
		public CentroCustoBiz CentroCustoBiz
		{
			get
			{
				// Created on first use with the current company; later company changes are pushed
				// in by OnInicializouEmpresa.
				return centroCustoBiz == null ? centroCustoBiz = new CentroCustoBiz(RadarInstance.EmpresaAtual) : centroCustoBiz;
			}
		}

		ArrayList list=new ArrayList();

		public CentroCustoRegistroEditor()
		{
			RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
			GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
			RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			ExcluiRegistros += new RegistroEventHandler(OnExcluiRegistros);
			RegistrosExcluidos += new RegistroEventHandler(OnRegistrosExcluidos);
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// If the business object does not exist yet, the getter creates it later with the new
			// current company.
			if(centroCustoBiz != null)
				centroCustoBiz.Empresa = e.Empresa;
			ArrayList list1 = ArrayList.Synchronized(list);
			list1.Clear();
			list1.AddRange(CentroCustoBiz.Busca());
		}

		public override object DataSource
		{
			get
			{
				return ArrayList.Synchronized(list);
			}
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection list = new RegistroCollection();
			// Edited and initial arrays are paired by index, so they must have the same length and
			// order.
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for(int i = 0; i < editados.Length; ++i)
			{
				CentroCusto s = (CentroCusto)editados[i];
				// Grava may replace s through ref. The saved object, not the edited one, is paired
				// with its initial and goes back into e.Registros for the RegistrosGravados
				// handler.
				CentroCustoBiz.Grava(ref s);
				list.Add(new Registro(iniciais[i], s));
			}
			e.Registros.Clear();
			e.Registros.AddRange(list);
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach(Registro registro in e.Registros)
				CentroCustoBiz.Exclui((CentroCusto)registro.Inicial);
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList al = ArrayList.Synchronized(list);
			foreach(Registro registro in e.Registros)
			{
				CentroCusto itemExclui = (CentroCusto) registro.Inicial;
				int index = al.IndexOf(itemExclui);
				if(index != -1)
					al.RemoveAt(index);
			}
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList al = ArrayList.Synchronized(list);
			foreach(Registro registro in e.Registros)
			{
				// An initial with Id 0 is treated as a new record and appended. Otherwise the
				// initial is found by Equals and replaced, and an entry not in the list is
				// skipped.
				if(((CentroCusto)registro.Inicial).Id == 0)
					al.Add(registro.Editado);
				else
				{
					int index = al.IndexOf(registro.Inicial);
					if(index != -1)
						al[index] = registro.Editado;
				}
			}
		}
	}
}
