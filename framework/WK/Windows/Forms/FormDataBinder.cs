using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Binds a form's controls to properties of the records being edited. Designer code registers
	/// each control (SetBindActions/SetBindFormat/SetBindProperty); Mostra copies the records into
	/// the controls and Recupera copies the controls back into each record's Editado.
	/// With several records, a value they do not share shows empty and is written back only if changed.
	/// </summary>
	public class FormDataBinder : Component
	{
		private sealed class Ligacao
		{
			public DataBindActions Acoes;
			public DataBindFormat Formato;
			public string Propriedade;
			// Text shown by the last Mostra, to tell what the user changed.
			public string TextoMostrado;
		}

		private readonly Dictionary<Control, Ligacao> ligacoes = new Dictionary<Control, Ligacao>();
		private readonly List<Control> ordem = new List<Control>();

		private Ligacao GetLigacao(Control control)
		{
			Ligacao ligacao;
			if (!ligacoes.TryGetValue(control, out ligacao))
			{
				// A control whose actions the designer code leaves out has the designer's default.
				ligacao = new Ligacao { Acoes = DataBindActions.Padrao };
				ligacoes.Add(control, ligacao);
				ordem.Add(control);
			}
			return ligacao;
		}

		/// <summary>Forgets the control (a control removed from the form).</summary>
		public void RemoveControl(Control control)
		{
			ligacoes.Remove(control);
			ordem.Remove(control);
		}

		public void SetBindActions(Control control, DataBindActions acoes)
		{
			GetLigacao(control).Acoes = acoes;
		}

		public void SetBindFormat(Control control, DataBindFormat formato)
		{
			GetLigacao(control).Formato = formato;
		}

		/// <summary>
		/// The record property shown by the control; null or empty unbinds it.
		/// </summary>
		public void SetBindProperty(Control control, string propriedade)
		{
			GetLigacao(control).Propriedade = propriedade;
		}

		/// <summary>A control the binder knows with no record property (designer code gives every control of a tab).</summary>
		public void SetBindProperty(Control control)
		{
			SetBindProperty(control, null);
		}

		/// <summary>The record property the control shows (null: a control the binder does not know or that has none).</summary>
		public string GetBindProperty(Control control)
		{
			Ligacao ligacao;
			return ligacoes.TryGetValue(control, out ligacao) ? ligacao.Propriedade : null;
		}

		private IEnumerable<KeyValuePair<Control, Ligacao>> Ligados()
		{
			foreach (Control control in ordem)
			{
				Ligacao ligacao = ligacoes[control];
				// None is the designer's "no special action": the BindProperty alone binds the control.
				if ((ligacao.Acoes == DataBindActions.None || (ligacao.Acoes & DataBindActions.DataSource) != 0) && !string.IsNullOrWhiteSpace(ligacao.Propriedade))
				{
					yield return new KeyValuePair<Control, Ligacao>(control, ligacao);
				}
			}
		}

		/// <summary>
		/// Shows the edited state of the records in the bound controls.
		/// </summary>
		public void Mostra(RegistroCollection registros)
		{
			foreach (KeyValuePair<Control, Ligacao> par in Ligados())
			{
				Ligacao ligacao = par.Value;
				string texto = null;
				bool comum = true;
				for (int i = 0; i < registros.Count; i++)
				{
					object registro = registros[i].Editado;
					object lido = registro == null ? null : LeValor(registro, ligacao.Propriedade);
					// A list of enum values shows each value by its description.
					string valor = lido is Enum && par.Key is ComboBox ? EnumHelper.GetDescricao((Enum)lido)
						: (registro == null ? string.Empty : ParaTexto(lido, ligacao.Formato));
					if (texto == null)
					{
						texto = valor;
					}
					else if (texto != valor)
					{
						comum = false;
						break;
					}
				}
				texto = comum && texto != null ? texto : string.Empty;
				EscreveControle(par.Key, texto);
				ligacao.TextoMostrado = LeControle(par.Key);
			}
		}

		/// <summary>Shows one record in the bound controls.</summary>
		public void Mostra(object registro)
		{
			Mostra(Colecao(registro));
		}

		/// <summary>Copies the bound controls into the record.</summary>
		public void Recupera(object registro)
		{
			Recupera(Colecao(registro));
		}

		private static RegistroCollection Colecao(object registro)
		{
			RegistroCollection registros = new RegistroCollection();
			registros.Add(new Registro(registro, registro));
			return registros;
		}

		/// <summary>
		/// Copies the bound controls into each record's Editado. With more than one record only the
		/// controls changed since Mostra are copied.
		/// </summary>
		public void Recupera(RegistroCollection registros)
		{
			foreach (KeyValuePair<Control, Ligacao> par in Ligados())
			{
				Ligacao ligacao = par.Value;
				if ((ligacao.Acoes & DataBindActions.NaoRecupera) != 0)
				{
					continue;
				}
				string texto = LeControle(par.Key);
				if (registros.Count > 1 && texto == ligacao.TextoMostrado)
				{
					continue;
				}
				for (int i = 0; i < registros.Count; i++)
				{
					object registro = registros[i].Editado;
					if (registro != null)
					{
						EscreveValor(par.Key, registro, ligacao, texto);
					}
				}
			}
		}

		private static string LeControle(Control control)
		{
			CheckBox checkBox = control as CheckBox;
			if (checkBox != null)
			{
				return checkBox.Checked.ToString();
			}
			RadioButton radio = control as RadioButton;
			if (radio != null)
			{
				return radio.Checked.ToString();
			}
			F4TextBox f4TextBox = control as F4TextBox;
			if (f4TextBox != null && f4TextBox.LigaPeloId)
			{
				return f4TextBox.IdLigado;
			}
			// A value box gives its value, not the text it shows.
			WKValorTextBox valorTextBox = control as WKValorTextBox;
			if (valorTextBox != null)
			{
				return valorTextBox.Valor.ToString(CultureInfo.CurrentCulture);
			}
			ComplementoTextBox complementoTextBox = control as ComplementoTextBox;
			if (complementoTextBox != null)
			{
				return string.Join("\n", complementoTextBox.Complementos.Itens);
			}
			// A masked box left empty (or showing only the mask's zeros) holds no value.
			ELDETEC.Radar.Windows.MascaraTextBox mascara = control as ELDETEC.Radar.Windows.MascaraTextBox;
			if (mascara != null && mascara.TextoNaoFormatado.Trim('0').Length == 0)
			{
				return string.Empty;
			}
			return control.Text;
		}

		private static void EscreveControle(Control control, string texto)
		{
			CheckBox checkBox = control as CheckBox;
			RadioButton radio = control as RadioButton;
			if (checkBox != null)
			{
				checkBox.Checked = texto == bool.TrueString;
			}
			else if (radio != null)
			{
				radio.Checked = texto == bool.TrueString;
			}
			else if (control is F4TextBox && ((F4TextBox)control).LigaPeloId)
			{
				((F4TextBox)control).IdLigado = texto;
			}
			else if (control is ComplementoTextBox)
			{
				((ComplementoTextBox)control).Complementos = new ComplementoHistorico(texto.Length == 0 ? new string[0] : texto.Split('\n'));
			}
			else if (control is WKValorTextBox)
			{
				((WKValorTextBox)control).Valor = texto.Length == 0 ? 0 : decimal.Parse(texto, CultureInfo.CurrentCulture);
			}
			else
			{
				control.Text = texto;
			}
		}

		/// <summary>
		/// Finds the property named by a path such as "Endereco.Cidade" and the object that holds its last step.
		/// </summary>
		private static PropertyInfo Propriedade(ref object objeto, string caminho)
		{
			string[] partes = caminho.Split('.');
			for (int i = 0; ; i++)
			{
				PropertyInfo info = objeto.GetType().GetProperty(partes[i], BindingFlags.Public | BindingFlags.Instance);
				if (info == null)
				{
					throw new ArgumentException(string.Format("A propriedade \"{0}\" não existe em {1}.", partes[i], objeto.GetType().Name));
				}
				if (i == partes.Length - 1)
				{
					return info;
				}
				objeto = info.GetValue(objeto, null);
				if (objeto == null)
				{
					return null;
				}
			}
		}

		private static object LeValor(object registro, string caminho)
		{
			PropertyInfo info = Propriedade(ref registro, caminho);
			return info == null ? null : info.GetValue(registro, null);
		}

		private static string ParaTexto(object valor, DataBindFormat formato)
		{
			if (valor == null)
			{
				return string.Empty;
			}
			if (valor is DateTime)
			{
				DateTime data = (DateTime)valor;
				return data == DateTime.MinValue ? string.Empty
					: (formato == DataBindFormat.ByDays ? data.ToShortDateString() : data.ToString());
			}
			if (valor is TimeSpan && formato == DataBindFormat.ByDays)
			{
				return ((TimeSpan)valor).TotalDays.ToString(CultureInfo.CurrentCulture);
			}
			if (valor is bool)
			{
				return ((bool)valor).ToString();
			}
			// The complements of a history, one a line (a ComplementoTextBox shows them in its mask).
			if (valor is ComplementoHistorico)
			{
				return string.Join("\n", ((ComplementoHistorico)valor).Itens);
			}
			IFormattable formatavel = valor as IFormattable;
			return formatavel != null ? formatavel.ToString(null, CultureInfo.CurrentCulture) : valor.ToString();
		}

		private static void EscreveValor(Control control, object registro, Ligacao ligacao, string texto)
		{
			PropertyInfo info = Propriedade(ref registro, ligacao.Propriedade);
			if (info == null || !info.CanWrite)
			{
				return;
			}
			object valor;
			try
			{
				valor = ConverteTexto(texto, info.PropertyType, ligacao.Formato);
			}
			catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is ArgumentException)
			{
				if ((ligacao.Acoes & DataBindActions.FormValidate) != 0)
				{
					control.Focus();
					throw new FormatException(string.Format("Valor inválido: \"{0}\".", texto), ex);
				}
				// A control not validated by the form leaves the record's value as it was.
				return;
			}
			info.SetValue(registro, valor, null);
		}

		private static object ConverteTexto(string texto, Type tipo, DataBindFormat formato)
		{
			Type basico = Nullable.GetUnderlyingType(tipo);
			if (basico != null)
			{
				if (texto.Trim().Length == 0)
				{
					return null;
				}
				tipo = basico;
			}
			if (tipo == typeof(string) || tipo == typeof(object))
			{
				return texto;
			}
			if (tipo == typeof(ComplementoHistorico))
			{
				return new ComplementoHistorico(texto.Length == 0 ? new string[0] : texto.Split('\n'));
			}
			texto = texto.Trim();
			if (tipo == typeof(DateTime))
			{
				return texto.Length == 0 ? DateTime.MinValue : DateTime.Parse(texto, CultureInfo.CurrentCulture);
			}
			if (tipo == typeof(TimeSpan))
			{
				if (texto.Length == 0)
				{
					return TimeSpan.Zero;
				}
				return formato == DataBindFormat.ByDays
					? TimeSpan.FromDays(double.Parse(texto, CultureInfo.CurrentCulture))
					: TimeSpan.Parse(texto);
			}
			if (tipo.IsEnum)
			{
				// A control may show the value's description instead of its name.
				return EnumHelper.GetValor(tipo, texto) ?? Enum.Parse(tipo, texto);
			}
			if (texto.Length == 0 && tipo.IsValueType)
			{
				return Activator.CreateInstance(tipo);
			}
			// A type of the framework that reads its own text (Competencia).
			MethodInfo parse = tipo.Assembly == typeof(FormDataBinder).Assembly
				? tipo.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new[] { typeof(string) }, null) : null;
			if (parse != null)
			{
				try
				{
					return parse.Invoke(null, new object[] { texto });
				}
				catch (TargetInvocationException ex)
				{
					throw ex.InnerException;
				}
			}
			return Convert.ChangeType(texto, tipo, CultureInfo.CurrentCulture);
		}
	}
}
