using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Filtro;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// A data form with a filter of its records of type T. The subclass adds the fields
	/// (AdicionaCamposFiltro); "Exibir > Filtro" opens the dialog (GetFiltroForm) and
	/// "Filtrar" hands the records kept to OnFiltrar. A new filter is made for each company.
	/// </summary>
	public abstract class RadarDataFormFiltro<T> : RadarDataForm
	{
		protected FiltroHelper<T> filtroHelper;

		private Form filtroForm;

		protected RadarDataFormFiltro()
		{
			CriaFiltro(RadarInstance.EmpresaAtual);
			RadarInstance.AbriuEmpresa += OnAbriuEmpresaFiltro;
		}

		/// <summary>Title of the filter dialog.</summary>
		protected abstract string TituloFiltro { get; }

		/// <summary>Key that matches a saved record with its copy in the filtered records.</summary>
		public abstract Func<T, IComparable> ChaveAlteracaoFiltro { get; }

		/// <summary>Adds the filter fields through filtroHelper.AdicionaCampo (none unless overridden).</summary>
		public virtual void AdicionaCamposFiltro()
		{
		}

		/// <summary>
		/// Receives the records kept by the filter and the fields that were used: the editor's list
		/// becomes the records kept, the status bar tells whether a field filters, and the form
		/// returns to inclusion.
		/// </summary>
		public virtual void OnFiltrar(object sender, OnFiltrarEventArgs<T> args)
		{
			Editor.SetDataSourceFiltrado(new ArrayList(args.ListaFiltrada.ToArray()));
			RadarRegistroEditor editor = Editor as RadarRegistroEditor;
			if (editor != null && editor.StatusBar != null)
				editor.StatusBar.ExibirFiltro = args.CamposFiltrados.Any();
			if (WKGrid != null)
				WKGrid.Reload();
			Editor.OnInclusao();
		}

		/// <summary>
		/// Filters the editor's records with the values applied last.
		/// </summary>
		protected virtual void SetDataSourceFiltro()
		{
			filtroHelper.SetDataSource(((IEnumerable)Editor.DataSource).OfType<T>());
			filtroHelper.FiltrarCampos();
		}

		/// <summary>
		/// The filter dialog, built on first use for the open company.
		/// </summary>
		public override Form GetFiltroForm()
		{
			if (filtroForm == null || filtroForm.IsDisposed)
			{
				filtroForm = filtroHelper.MontarForm(TituloFiltro);
				if (TamanhoTelaFiltro() == WK.Windows.Filtro.Enums.TamanhoTelaFiltro.Pequena)
					filtroForm.Width = Math.Min(filtroForm.Width, 420);
			}
			return filtroForm;
		}

		/// <summary>The width of the filter dialog.</summary>
		protected virtual WK.Windows.Filtro.Enums.TamanhoTelaFiltro TamanhoTelaFiltro()
		{
			return WK.Windows.Filtro.Enums.TamanhoTelaFiltro.Padrao;
		}

		private void CriaFiltro(AbreEmpresaResult empresa)
		{
			if (filtroForm != null)
			{
				filtroForm.Dispose();
				filtroForm = null;
			}
			filtroHelper = new FiltroHelper<T>("Filtro" + typeof(T).Name, empresa);
			filtroHelper.OnFiltrar += OnFiltrar;
			AdicionaCamposFiltro();
		}

		private void OnAbriuEmpresaFiltro(object sender, EmpresaEventArgs e)
		{
			CriaFiltro(e.Empresa);
		}

		/// <summary>
		/// Saved records replace their copies (matched by ChaveAlteracaoFiltro) in the records
		/// being filtered.
		/// </summary>
		private void OnRegistrosGravadosFiltro(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				if (registro.Editado is T)
					filtroHelper.AtualizaRegistros(ChaveAlteracaoFiltro, (T)registro.Editado);
			}
		}

		/// <summary>
		/// Deleted records leave the records being filtered, so that filtering again does not bring
		/// them back.
		/// </summary>
		private void OnRegistrosExcluidosFiltro(object sender, RegistroEventArgs e)
		{
			foreach (Registro registro in e.Registros)
			{
				if (registro.Inicial is T)
					filtroHelper.RemoveRegistro(ChaveAlteracaoFiltro, (T)registro.Inicial);
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			if (Editor != null)
			{
				Editor.RegistrosGravados += OnRegistrosGravadosFiltro;
				Editor.RegistrosExcluidos += OnRegistrosExcluidosFiltro;
			}
			base.OnLoad(e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				RadarInstance.AbriuEmpresa -= OnAbriuEmpresaFiltro;
				if (filtroForm != null)
					filtroForm.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
