using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.eSocial.Registros;
using ELDETEC.Radar.Folha.eSocial;

namespace FPPainel
{
	/// <summary>
	/// The editor of the panel's eSocial records: the list the grid shows and the saving of the
	/// records through RegistroeSocialBiz, each in its company.
	/// </summary>
	[WK.Windows.Forms.RegistroType(typeof(RegistroeSocial))]
	public class RegistroeSocialRegistroEditor : RadarRegistroEditor
	{
		private readonly ArrayList list = new ArrayList();
		private RegistroeSocialBiz registroeSocialBiz;

		public RegistroeSocialRegistroEditor()
		{
			GravaRegistros += OnGravaRegistros;
		}

		public RegistroeSocialBiz RegistroeSocialBiz
		{
			get { return registroeSocialBiz ?? (registroeSocialBiz = new RegistroeSocialBiz(RadarInstance.EmpresaAtual)); }
		}

		public override object DataSource
		{
			get { return list.GetSynchronizedList(); }
		}

		/// <summary>The records shown become those of the list (a copy of it).</summary>
		public void SetDataSource(ArrayList lista)
		{
			ArrayList registros = list.GetSynchronizedList();
			registros.Clear();
			registros.AddRange(lista.ToArray());
		}

		/// <summary>
		/// Orders the list by the user's fields, in turn (RegistroeSocial's properties); without any,
		/// by period, newest first, then by layout.
		/// </summary>
		public void AplicaOrdenacao(UsuarioPainel usuario)
		{
			List<RegistroeSocial> registros = list.GetSynchronizedList().OfType<RegistroeSocial>().ToList();
			IOrderedEnumerable<RegistroeSocial> ordenados = null;
			foreach (string campo in usuario.Ordenacao)
			{
				PropertyInfo propriedade = typeof(RegistroeSocial).GetProperty(campo);
				if (propriedade == null)
					continue;
				Func<RegistroeSocial, object> valor = r => propriedade.GetValue(r, null);
				ordenados = ordenados == null ? registros.OrderBy(valor) : ordenados.ThenBy(valor);
			}
			if (ordenados == null)
				ordenados = registros.OrderByDescending(r => r.PeriodoTela).ThenBy(r => RegistroeSocial.GetDescricaoTipoEvento(r.Tipo));
			SetDataSource(new ArrayList(ordenados.ToList()));
		}

		/// <summary>Saves each edited record in its company, of its head office.</summary>
		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				RegistroeSocial editado = (RegistroeSocial)registro.Editado;
				AbreEmpresaResult empresa = string.IsNullOrEmpty(editado.Empresa) ? RadarInstance.EmpresaAtual : RadarInstance.GetEmpresa(editado.Empresa);
				Filial filial = editado.IdFilial == 0 ? null : new FilialBiz(empresa).Le(editado.IdFilial);
				RegistroeSocialBiz.GravaRegistro(ref editado, filial);
				registro.Editado = editado;
			}
		}
	}
}
