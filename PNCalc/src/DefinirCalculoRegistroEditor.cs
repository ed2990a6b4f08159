/*
 * Holds the Calculo list that the grid shows and applies the editor's save and delete events to
 * the CalculoBiz. Busca fills the list for the company's viewing period, and it runs again
 * whenever a company is initialised. After a save, each record is paired back with its original,
 * and the list is updated in place and re-sorted by code. Every read and write goes through the
 * synchronized wrapper of the same ArrayList.
 */
using System;
using System.Collections;
using WK;
using WK.Windows.Forms;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Objetos.Comparers;
using ELDETEC.Radar.Ponto.Biz;
using ELDETEC.Radar.Windows;

namespace PNCalc
{
	/// <summary>
	/// Editor of the time-keeping calculations (Definir Cálculos): those of the kinds of
	/// ApuracaoBiz.TiposFolhaRadarPonto in the viewing period, saved and deleted by CalculoBiz.
	/// </summary>
	[RegistroType(typeof(Calculo))]
	public class DefinirCalculoRegistroEditor : RadarRegistroEditor
	{
		private CalculoBiz calculoBiz;
		internal CalculoBiz CalculoBiz
		{
			// The biz is created lazily for the current company; later company changes are applied
			// in OnInicializouEmpresa.
			get { return calculoBiz ?? (calculoBiz = new CalculoBiz(RadarInstance.EmpresaAtual)); }
		}

		/// <summary>
		/// Only ever accessed through CollectionHelper.GetSynchronizedList, and DataSource hands
		/// out that same wrapper.
		/// </summary>
		private ArrayList list = new ArrayList();

		public override object DataSource
		{
			get { return CollectionHelper.GetSynchronizedList(list); }
		}

		public DefinirCalculoRegistroEditor()
		{
			GravaRegistros += OnGravaRegistros;
			RegistrosGravados += OnRegistrosGravados;
			ExcluiRegistros += OnExcluiRegistros;
			RadarInstance.InicializouEmpresa += OnInicializouEmpresa;
		}

		private void OnInicializouEmpresa(object sender, EmpresaEventArgs e)
		{
			// A biz that already exists is moved to the new company before the reload, so Busca
			// queries that company.
			if (calculoBiz != null)
				calculoBiz.Empresa = e.Empresa;
			Busca();
		}

		/// <summary>Reads the time-keeping calculations of the viewing period, simulated ones too, by code.</summary>
		public void Busca()
		{
			ArrayList l = CollectionHelper.GetSynchronizedList(list);
			// The list is cleared before the company check, so with no open company the grid ends
			// up empty.
			l.Clear();
			if (!RadarInstance.TemEmpresaAberta)
				return;
			PeriodoMovimentacaoBloqueio periodo = CalculoBiz.LePeriodoMovimentacaoBloqueio();
			CalculoFiltro filtro = new CalculoFiltro();
			filtro.TipoFolha = ApuracaoBiz.TiposFolhaRadarPonto;
			filtro.CompetenciaInicial = periodo.CompetenciaInicioVisualizacao;
			filtro.CompetenciaFinal = periodo.CompetenciaTerminoVisualizacao;
			filtro.IncluirSimulado = true;
			Calculo[] calculos = CalculoBiz.Busca(filtro);
			// The list is kept ordered by code, and OnRegistrosGravados sorts it again with the
			// same comparer.
			Array.Sort(calculos, new CalculoCodigoComparer());
			l.AddRange(calculos);
		}

		private void OnGravaRegistros(object sender, RegistroEventArgs e)
		{
			RegistroCollection gravados = new RegistroCollection();
			foreach (Registro registro in e.Registros)
			{
				Calculo calculo = (Calculo)registro.Editado;
				// Checked before Grava, which takes the calculo by ref and may replace it, so an
				// Id of 0 marks an insert.
				bool inclusao = calculo.Id == 0;
				CalculoBiz.Grava(ref calculo);
				if (inclusao)
					LogInclusao(calculo.GetHashCode(), TipoProcessoLog.Calculo, LogDFBiz.CriaMensagem(calculo, "", Modulo.Ponto));
				// Pairs the original with the saved instance so that OnRegistrosGravados can find
				// and replace the original.
				gravados.Add(new Registro(registro.Inicial, calculo));
			}
			// The event's records are swapped for the saved versions, and later handlers receive
			// those.
			e.Registros.Clear();
			e.Registros.AddRange(gravados);
		}

		private void OnRegistrosGravados(object sender, RegistroEventArgs e)
		{
			ArrayList l = CollectionHelper.GetSynchronizedList(list);
			foreach (Registro registro in e.Registros)
			{
				// A new record's Inicial is not in the list, so its saved version is appended and
				// not put in place.
				int index = l.IndexOf(registro.Inicial);
				if (index >= 0)
					l[index] = registro.Editado;
				else
					l.Add(registro.Editado);
			}
			l.Sort(new CalculoCodigoComparer());
		}

		private void OnExcluiRegistros(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				// The original instance is deleted and removed, since that is the object held in
				// the list.
				Calculo calculo = (Calculo)registro.Inicial;
				CalculoBiz.Exclui(calculo);
				CollectionHelper.GetSynchronizedList(list).Remove(calculo);
				LogExclusao(calculo.GetHashCode(), TipoProcessoLog.Calculo, LogDFBiz.CriaMensagem(calculo, "", Modulo.Ponto));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Detaches from RadarInstance so company changes stop reaching this editor and its
				// disposed biz.
				RadarInstance.InicializouEmpresa -= OnInicializouEmpresa;
				calculoBiz?.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
