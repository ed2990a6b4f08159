using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK.Windows.Filtro.Campos;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Objetos;

namespace WK.Windows.Filtro
{
	/// <summary>
	/// Filters a list of records by the fields added to it. The fields' values come from the
	/// filter dialog (MontarForm); each filtering raises OnFiltrar with the records kept.
	/// </summary>
	public class FiltroHelper<T>
	{
		private readonly List<CampoFiltro<T>> campos = new List<CampoFiltro<T>>();

		/// <param name="nome">Name of the filter, given to its dialog.</param>
		/// <param name="empresaAtual">The company whose records are filtered.</param>
		public FiltroHelper(string nome, object empresaAtual)
		{
			Nome = nome;
			EmpresaAtual = empresaAtual;
		}

		/// <summary>The handler of OnFiltrar, as the windows that create it by name spell it.</summary>
		public delegate void OnFiltrarEvent(object sender, OnFiltrarEventArgs<T> args);

		public event OnFiltrarEvent OnFiltrar;

		public string Nome { get; private set; }

		public object EmpresaAtual { get; private set; }

		/// <summary>The records being filtered; null until SetDataSource.</summary>
		public IEnumerable<T> DataSource { get; private set; }

		/// <summary>
		/// Adds a field that looks at the value campo returns for each record.
		/// </summary>
		public CampoFiltro<T> AdicionaCampo(Func<T, IComparable> campo)
		{
			CampoFiltro<T> campoFiltro = new CampoFiltro<T>(campo);
			campos.Add(campoFiltro);
			return campoFiltro;
		}

		/// <summary>The same, naming the type of the records (T or one derived from it).</summary>
		public CampoFiltro<T> AdicionaCampo<TRegistro>(Func<TRegistro, IComparable> campo) where TRegistro : T
		{
			return AdicionaCampo(x => campo((TRegistro)(object)x));
		}

		/// <summary>
		/// Takes a copy of the records, so that filtering again starts from all of them.
		/// </summary>
		/// <summary>The field named nome by ComControl.</summary>
		public CampoFiltro<T> SelectCampo(string nome)
		{
			return campos.First(c => c.Nome == nome);
		}

		public void SetDataSource(IEnumerable<T> dataSource)
		{
			DataSource = dataSource == null ? null : dataSource.ToList();
		}

		/// <summary>
		/// Puts a saved record in place of the one with the same key in DataSource, or adds it
		/// when none has that key, so the next filtering sees it.
		/// </summary>
		public void AtualizaRegistros(Func<T, IComparable> chave, T registro)
		{
			if (DataSource == null)
				return;
			List<T> lista = (List<T>)DataSource;
			IComparable chaveRegistro = chave(registro);
			int indice = lista.FindIndex(x => Object.Equals(chave(x), chaveRegistro));
			if (indice >= 0)
				lista[indice] = registro;
			else
				lista.Add(registro);
		}

		/// <summary>The same for each record.</summary>
		public void AtualizaRegistros(Func<T, IComparable> chave, IEnumerable<T> registros)
		{
			foreach (T registro in registros)
				AtualizaRegistros(chave, registro);
		}

		/// <summary>The same for each record.</summary>
		public void ExcluiRegistro(Func<T, IComparable> chave, IEnumerable<T> registros)
		{
			foreach (T registro in registros)
				ExcluiRegistro(chave, registro);
		}

		/// <summary>
		/// Takes the record with the same key out of DataSource, so the next filtering leaves it out.
		/// </summary>
		public void ExcluiRegistro(Func<T, IComparable> chave, T registro)
		{
			if (DataSource == null)
				return;
			IComparable chaveRegistro = chave(registro);
			((List<T>)DataSource).RemoveAll(x => Object.Equals(chave(x), chaveRegistro));
		}

		/// <summary>
		/// Drops from DataSource the record with the same key as registro.
		/// </summary>
		public void RemoveRegistro(Func<T, IComparable> chave, T registro)
		{
			if (DataSource == null)
				return;
			IComparable chaveRegistro = chave(registro);
			((List<T>)DataSource).RemoveAll(x => Object.Equals(chave(x), chaveRegistro));
		}

		/// <summary>
		/// Applies, in order, every field that has values and raises OnFiltrar.
		/// </summary>
		public IEnumerable<T> FiltrarCampos()
		{
			IEnumerable<T> lista = DataSource ?? Enumerable.Empty<T>();
			List<CampoFiltro<T>> filtrados = new List<CampoFiltro<T>>();
			foreach (CampoFiltro<T> campo in campos.Where(c => c.Preenchido))
			{
				lista = campo.Filtra(this, lista).ToList();
				filtrados.Add(campo);
			}

			OnFiltrarEvent handler = OnFiltrar;
			if (handler != null)
				handler(this, new OnFiltrarEventArgs<T>(lista, filtrados));
			return lista;
		}

		/// <summary>The dialog, whose F1 opens the topic of the help file (Radar.chm) in diretorioAjuda.</summary>
		public Form MontarForm(string titulo, string diretorioAjuda, string topicoAjuda, TamanhoTelaFiltro tamanho = TamanhoTelaFiltro.Padrao)
		{
			Form form = MontarForm(titulo);
			if (tamanho == TamanhoTelaFiltro.Medio)
				form.Width += form.Width / 3;
			else if (tamanho == TamanhoTelaFiltro.Largura280)
				form.Width += 280;
			else if (tamanho == TamanhoTelaFiltro.Grande)
				form.Width += form.Width / 2;
			else if (tamanho == TamanhoTelaFiltro.MediaLarga)
				form.Width += form.Width * 5 / 12;
			else if (tamanho == TamanhoTelaFiltro.PadraoSuperiorEsquerdo)
			{
				form.StartPosition = FormStartPosition.Manual;
				form.Location = System.Drawing.Point.Empty;
			}
			form.HelpRequested += (s, e) =>
			{
				string arquivo = System.IO.Path.Combine(diretorioAjuda, "Radar.chm");
				if (System.IO.File.Exists(arquivo))
					Help.ShowHelp(form, arquivo, HelpNavigator.KeywordIndex, topicoAjuda);
				e.Handled = true;
			};
			return form;
		}

		/// <summary>
		/// Builds the filter dialog: one labelled control per field. "Filtrar" applies the
		/// values typed, "Limpar" clears them and shows every record.
		/// </summary>
		public Form MontarForm(string titulo)
		{
			FiltroForm form = new FiltroForm(titulo);
			form.Name = Nome;
			foreach (CampoFiltro<T> campo in campos.OrderByDescending(c => c.Prioridade))
				form.AdicionaCampo(campo.Descricao, campo.CriaControl());

			form.Filtrar += (sender, e) =>
			{
				foreach (CampoFiltro<T> campo in campos)
					campo.LeValoresControl();
				FiltrarCampos();
			};
			form.Limpar += (sender, e) =>
			{
				foreach (CampoFiltro<T> campo in campos)
					campo.Limpa();
				FiltrarCampos();
			};
			return form;
		}
	}
}
