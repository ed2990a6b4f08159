using System;
using System.Collections;
using System.Linq;
using ELDETEC.Radar;
using ELDETEC.Radar.BO;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace DFConPro
{
	/// <summary>
	/// Edits Conselho records and keeps the list of the open company's councils, in code order, in
	/// step with the saves.
	/// </summary>
	[RegistroType(typeof(Conselho))]
	internal sealed class ConselhoRegistroEditor : RadarRegistroEditor
	{
		private ConselhoBiz conselhoBiz;

		private readonly ArrayList list = new ArrayList();

		internal IBOConselho ConselhoBiz
		{
			get { return conselhoBiz ?? (conselhoBiz = new ConselhoBiz(RadarInstance.EmpresaAtual)); }
		}

		public ConselhoRegistroEditor()
		{
			if (!DesignMode)
			{
				RadarInstance.InicializouEmpresa += new EmpresaEventHandler(OnInicializouEmpresa);
				GravaRegistros += new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados += new RegistroEventHandler(OnRegistrosGravados);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.InicializouEmpresa -= new EmpresaEventHandler(OnInicializouEmpresa);
				GravaRegistros -= new RegistroEventHandler(OnGravaRegistros);
				RegistrosGravados -= new RegistroEventHandler(OnRegistrosGravados);
			}
			base.Dispose(disposing);
		}

		public override object DataSource
		{
			get { return ArrayList.Synchronized(list); }
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			if (conselhoBiz != null)
				conselhoBiz.Empresa = e.Empresa;

			ArrayList listaSincronizada = ArrayList.Synchronized(list);
			listaSincronizada.Clear();
			listaSincronizada.AddRange(ConselhoBiz.Busca().OrderBy(c => c.Codigo).ToArray());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection gravados = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();

			for (int i = 0; i < editados.Length; i++)
			{
				Conselho conselho = (Conselho)editados[i];
				ConselhoBiz.Grava(ref conselho);
				// Pairs each initial record with the saved one, whose Id is set by now.
				gravados.Add(new Registro(iniciais[i], conselho));
			}

			e.Registros.Clear();
			e.Registros.AddRange(gravados);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList listaSincronizada = ArrayList.Synchronized(list);

			foreach (Registro registro in e.Registros)
			{
				// An initial Id of 0 is a new council; otherwise the listed one with its Id is replaced
				// (an edit opened from the Código box holds a copy read from the data, not the listed one).
				ushort id = ((Conselho)registro.Inicial).Id;
				int index = id == 0 ? -1 : listaSincronizada.IndexOf(listaSincronizada.Cast<Conselho>().FirstOrDefault(c => c.Id == id));
				if (index == -1)
					listaSincronizada.Add(registro.Editado);
				else
					listaSincronizada[index] = registro.Editado;
			}
		}
	}
}
