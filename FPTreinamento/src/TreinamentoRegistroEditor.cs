using System.Collections;

using ELDETEC.Radar;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;
using WK.Windows.Forms;

namespace FPTreinamento
{
	/// <summary>
	/// Editor dos treinamentos: a lista da grid, que MostraTreinamentos lê da empresa aberta, e a
	/// gravação pelo TreinamentoBiz.
	/// </summary>
	[RegistroType(typeof(Treinamento))]
	public class TreinamentoRegistroEditor : RadarRegistroEditor
	{
		private TreinamentoBiz treinamentoBiz;

		private readonly ArrayList list = new ArrayList();

		public TreinamentoRegistroEditor()
		{
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RegistrosExcluidos += OnRegistrosExcluidos;
		}

		/// <summary>The rules of the trainings, for the company open at each call.</summary>
		public TreinamentoBiz TreinamentoBiz
		{
			get { return treinamentoBiz ?? (treinamentoBiz = new TreinamentoBiz()); }
		}

		public override object DataSource
		{
			get { return ArrayList.Synchronized(list); }
		}

		/// <summary>
		/// The list becomes the trainings of the open company (none without one).
		/// </summary>
		public void MostraTreinamentos()
		{
			ArrayList treinamentos = ArrayList.Synchronized(list);
			treinamentos.Clear();
			if (RadarInstance.TemEmpresaAberta)
				treinamentos.AddRange(TreinamentoBiz.Busca());
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection registros = new RegistroCollection();
			object[] editados = e.Registros.GetEditados();
			object[] iniciais = e.Registros.GetIniciais();
			for (int i = 0; i < editados.Length; i++)
			{
				Treinamento treinamento = (Treinamento)editados[i];
				TreinamentoBiz.Grava(ref treinamento);
				registros.Add(new Registro(iniciais[i], treinamento));
			}
			e.Registros.Clear();
			e.Registros.AddRange(registros);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList treinamentos = ArrayList.Synchronized(list);
			foreach (Registro registro in e.Registros)
			{
				// A training that had no Id was new: it joins the list.
				int indice = ((Treinamento)registro.Inicial).Id == 0 ? -1 : treinamentos.IndexOf(registro.Inicial);
				if (indice == -1)
					treinamentos.Add(registro.Editado);
				else
					treinamentos[indice] = registro.Editado;
			}
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
				TreinamentoBiz.Exclui((Treinamento)registro.Inicial);
		}

		private void OnRegistrosExcluidos(object sender, RegistroEventArgs e)
		{
			ArrayList treinamentos = ArrayList.Synchronized(list);
			foreach (Registro registro in e.Registros)
				treinamentos.Remove(registro.Inicial);
		}
	}
}
