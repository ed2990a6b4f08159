using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELDETEC.Windows.Forms;
using WK.Windows.Filtro.Controls;
using WK.Windows.Filtro.Enums;
using WK.Windows.Filtro.Extensions;
using WK.Windows.Filtro.Objetos;
using WK.Windows.Forms;

namespace WK.Windows.Filtro.Campos
{
	/// <summary>
	/// One field of a filter: the record value it looks at, how it compares, its label and the
	/// control where its values are typed. Built fluently from FiltroHelper.AdicionaCampo; the
	/// last call names the control.
	/// </summary>
	public class CampoFiltro<T>
	{
		private readonly Func<T, IComparable> campo;
		private TipoFiltro tipoFiltro = TipoFiltro.Nenhum;
		private OnFiltrarCustomEventHandler<T> filtroCustom;
		private Func<Control> criaControl;
		private Func<Control, object[]> leValores;
		private Action<Control> limpaControl;
		private Func<object, IComparable> chaveValor = valor => valor as IComparable;
		private object[] valores = new object[0];
		private Func<object, object> deId = valor => valor;

		internal CampoFiltro(Func<T, IComparable> campo)
		{
			this.campo = campo;
			Descricao = String.Empty;
		}

		public string Descricao { get; private set; }

		/// <summary>The name given by ComControl.</summary>
		public string Nome { get; private set; }

		/// <summary>The control of the open filter dialog (null before the dialog is built).</summary>
		public Control Control { get; private set; }

		/// <summary>The values applied by the last filtering; empty when the field is not used.</summary>
		public IEnumerable<object> Valores
		{
			get { return valores; }
		}

		public bool Preenchido
		{
			get { return valores.Length > 0; }
		}

		#region Fluent

		/// <summary>The field keeps the records whose value equals the one given.</summary>
		public CampoFiltro<T> ParaFiltragem()
		{
			return ParaFiltragem(TipoFiltro.Nenhum);
		}

		public CampoFiltro<T> ParaFiltragem(TipoFiltro tipo)
		{
			tipoFiltro = tipo;
			return this;
		}

		/// <summary>Maxima puts the field first in the dialog.</summary>
		public PrioridadeFiltro Prioridade { get; private set; }

		public CampoFiltro<T> ComPrioridade(PrioridadeFiltro prioridade)
		{
			Prioridade = prioridade;
			return this;
		}

		public CampoFiltro<T> ComDescricao(string descricao)
		{
			Descricao = descricao;
			return this;
		}

		/// <summary>The given function does the filtering of this field instead of the comparison.</summary>
		public CampoFiltro<T> FiltroCustom(OnFiltrarCustomEventHandler<T> filtro)
		{
			filtroCustom = filtro;
			return this;
		}

		public CampoFiltro<T> ComControl(string nome)
		{
			Nome = nome;
			return this;
		}

		/// <summary>
		/// Number box(es) for TNum; a Range field gets two ("from" and "to"). The values are
		/// decimals, an empty bound of a range counting as 0.
		/// </summary>
		public CampoFiltro<T> NumericTextBox<TNum>() where TNum : struct
		{
			if (tipoFiltro == TipoFiltro.Range)
			{
				criaControl = () => CriaIntervalo(new NumericTextBox(typeof(TNum)), new NumericTextBox(typeof(TNum)));
				leValores = control =>
				{
					decimal? inicio = ((NumericTextBox)control.Controls[0]).Valor;
					decimal? fim = ((NumericTextBox)control.Controls[2]).Valor;
					if (inicio == null && fim == null)
						return new object[0];
					return new object[] { inicio ?? 0m, fim ?? 0m };
				};
				limpaControl = control =>
				{
					control.Controls[0].Text = String.Empty;
					control.Controls[2].Text = String.Empty;
				};
			}
			else
			{
				criaControl = () => new NumericTextBox(typeof(TNum)) { Width = 100 };
				leValores = control =>
				{
					decimal? valor = ((NumericTextBox)control).Valor;
					return valor == null ? new object[0] : new object[] { valor.Value };
				};
				limpaControl = control => control.Text = String.Empty;
			}
			return this;
		}

		/// <summary>The standard text box: the same as WKTextBox.</summary>
		public CampoFiltro<T> WKTextBoxPadrao()
		{
			return WKTextBox();
		}

		/// <summary>Competência box ("MM/yyyy"); the value is the competência typed.</summary>
		public CampoFiltro<T> CompetenciaTextBox()
		{
			criaControl = () => new CompetenciaTextBox { Width = 70 };
			leValores = control =>
			{
				Competencia competencia = ((CompetenciaTextBox)control).Competencia;
				return competencia == null || competencia == Competencia.MinValue ? new object[0] : new object[] { competencia };
			};
			limpaControl = control => ((CompetenciaTextBox)control).Competencia = Competencia.MinValue;
			return this;
		}

		public CampoFiltro<T> WKTextBox()
		{
			criaControl = () => new WKTextBox { Width = 250 };
			leValores = control =>
			{
				string texto = control.Text.Trim();
				return texto.Length == 0 ? new object[0] : new object[] { texto };
			};
			limpaControl = control => control.Text = String.Empty;
			return this;
		}

		/// <summary>
		/// Combo box of TEnum's values with a blank first entry meaning "any".
		/// </summary>
		public CampoFiltro<T> BaseEnumComboBox<TEnum>() where TEnum : struct
		{
			criaControl = () =>
			{
				BaseEnumComboBox comboBox = new BaseEnumComboBox { Width = 200 };
				comboBox.EnumType = typeof(TEnum);
				comboBox.Items.Insert(0, String.Empty);
				comboBox.SelectedIndex = 0;
				return comboBox;
			};
			leValores = control =>
			{
				Enum valor = ((BaseEnumComboBox)control).SelectedEnumValue;
				return valor == null ? new object[0] : new object[] { valor };
			};
			limpaControl = control => ((ComboBox)control).SelectedIndex = 0;
			return this;
		}

		/// <summary>The same, the values in the alphabetical order of their texts with ordernarPorSetorDesigner.</summary>
		public CampoFiltro<T> BaseEnumComboBox<TEnum>(bool ordernarPorSetorDesigner) where TEnum : struct
		{
			BaseEnumComboBox<TEnum>();
			Func<Control> cria = criaControl;
			criaControl = () =>
			{
				BaseEnumComboBox comboBox = (BaseEnumComboBox)cria();
				comboBox.OrdenacaoAlfabetica = ordernarPorSetorDesigner;
				return comboBox;
			};
			return this;
		}

		/// <summary>
		/// Combo box of TEnum's values. filtro names (or describes) values: with listados they are
		/// the only ones listed, else they are left out (null: every value). semImportancia adds a
		/// blank first entry meaning "any".
		/// </summary>
		public CampoFiltro<T> BaseEnumComboBox<TEnum>(bool listados, string[] filtro, bool semImportancia) where TEnum : struct
		{
			criaControl = () =>
			{
				BaseEnumComboBox comboBox = new BaseEnumComboBox { Width = 200 };
				comboBox.EnumType = typeof(TEnum);
				if (filtro != null)
				{
					for (int i = comboBox.Items.Count - 1; i >= 0; i--)
					{
						if (Citado((Enum)comboBox.Items[i], filtro) != listados)
							comboBox.Items.RemoveAt(i);
					}
				}
				if (semImportancia)
				{
					comboBox.Items.Insert(0, String.Empty);
					comboBox.SelectedIndex = 0;
				}
				return comboBox;
			};
			leValores = control =>
			{
				Enum valor = ((BaseEnumComboBox)control).SelectedEnumValue;
				return valor == null ? new object[0] : new object[] { valor };
			};
			limpaControl = control => ((ComboBox)control).SelectedIndex = semImportancia ? 0 : -1;
			return this;
		}

		/// <summary>
		/// List of TEnum's values to check, in colunas columns; filtro names (or describes) the
		/// values listed (null: every value). The values are the ones checked.
		/// </summary>
		public CampoFiltro<T> CheckableTextBox<TEnum>(int colunas, string[] filtro) where TEnum : struct
		{
			criaControl = () =>
			{
				CheckedListBox lista = new CheckedListBox { CheckOnClick = true, Width = 250, FormattingEnabled = true };
				lista.Format += (sender, e) => e.Value = EnumHelper.GetDescricao((Enum)e.ListItem);
				foreach (Enum valor in Enum.GetValues(typeof(TEnum)))
				{
					// Names that share a value (aliases) are listed once.
					if ((filtro == null || Citado(valor, filtro)) && !lista.Items.Contains(valor))
						lista.Items.Add(valor);
				}
				if (colunas > 1)
				{
					lista.MultiColumn = true;
					lista.ColumnWidth = lista.Width / colunas;
				}
				int linhas = (lista.Items.Count + Math.Max(colunas, 1) - 1) / Math.Max(colunas, 1);
				lista.Height = lista.ItemHeight * Math.Max(linhas, 1) + 6;
				return lista;
			};
			leValores = control => ((CheckedListBox)control).CheckedItems.Cast<object>().ToArray();
			limpaControl = control =>
			{
				CheckedListBox lista = (CheckedListBox)control;
				for (int i = 0; i < lista.Items.Count; i++)
					lista.SetItemChecked(i, false);
			};
			return this;
		}

		/// <summary>Combo box of the values of TEnum that filtro names (or describes).</summary>
		public CampoFiltro<T> BaseEnumComboBox<TEnum>(string[] filtro) where TEnum : struct
		{
			return BaseEnumComboBox<TEnum>(true, filtro, false);
		}

		/// <summary>List of every value of TEnum to check, in colunas columns.</summary>
		public CampoFiltro<T> CheckableTextBox<TEnum>(int colunas) where TEnum : struct
		{
			return CheckableTextBox<TEnum>(colunas, null);
		}

		/// <summary>List of every value of TEnum to check, in one column.</summary>
		public CampoFiltro<T> CheckableTextBox<TEnum>() where TEnum : struct
		{
			return CheckableTextBox<TEnum>(1, null);
		}

		/// <summary>
		/// List of TEnum's values to check, in colunas columns: with listados the ones filtro
		/// names, else all but them.
		/// </summary>
		public CampoFiltro<T> CheckableTextBox<TEnum>(int colunas, bool listados, string[] filtro) where TEnum : struct
		{
			if (listados)
				return CheckableTextBox<TEnum>(colunas, filtro);
			string[] outros = Enum.GetValues(typeof(TEnum)).Cast<Enum>().Where(v => !Citado(v, filtro)).Select(v => v.ToString()).ToArray();
			return CheckableTextBox<TEnum>(colunas, outros);
		}

		private static bool Citado(Enum valor, string[] filtro)
		{
			return filtro.Contains(valor.ToString()) || filtro.Contains(EnumHelper.GetDescricao(valor));
		}

		/// <summary>
		/// Multiple-choice F4 box of TItem records; the values are the records chosen, compared
		/// with the field through chave. TControl exposes the choice as ItensSelecionados.
		/// </summary>
		public CampoFiltro<T> F4TextBoxSelecaoMultipla<TItem, TControl>(Func<TItem, IComparable> chave)
			where TControl : Control, new()
		{
			criaControl = () => new TControl { Width = 250 };
			leValores = control =>
			{
				IEnumerable itens = (IEnumerable)Propriedade(control, "ItensSelecionados").GetValue(control, null);
				return itens == null ? new object[0] : itens.OfType<TItem>().Cast<object>().ToArray();
			};
			limpaControl = control => Propriedade(control, "ItensSelecionados").SetValue(control, null, null);
			chaveValor = valor => chave((TItem)valor);
			// An id given by the program (SetValores) becomes its record, as the box would choose it.
			deId = valor =>
			{
				if (valor is TItem)
					return valor;
				using (TControl control = new TControl())
				{
					((F4TextBox)(Control)control).SetIdsSelecionados(new[] { valor });
					IEnumerable itens = (IEnumerable)Propriedade(control, "ItensSelecionados").GetValue(control, null);
					return itens == null ? null : itens.OfType<TItem>().FirstOrDefault();
				}
			};
			return this;
		}

		/// <summary>As F4TextBoxSelecaoMultipla(chave); a filtro given is set as the box's Filtro (the records it lists).</summary>
		public CampoFiltro<T> F4TextBoxSelecaoMultipla<TItem, TControl>(Func<TItem, IComparable> chave, object filtro)
			where TControl : Control, new()
		{
			F4TextBoxSelecaoMultipla<TItem, TControl>(chave);
			if (filtro != null)
				criaControl = () =>
				{
					TControl control = new TControl { Width = 250 };
					Propriedade(control, "Filtro").SetValue(control, filtro, null);
					return control;
				};
			return this;
		}

		/// <summary>Sets a property of the control the field has just made (e.g. which register a box lists).</summary>
		public CampoFiltro<T> SetaPropriedadeControl<TControl, TValor>(System.Linq.Expressions.Expression<Func<TControl, TValor>> propriedade, TValor valor)
			where TControl : Control
		{
			PropertyInfo info = (PropertyInfo)((System.Linq.Expressions.MemberExpression)propriedade.Body).Member;
			Func<Control> cria = criaControl;
			criaControl = () =>
			{
				Control control = cria();
				info.SetValue(control, valor, null);
				return control;
			};
			return this;
		}

		/// <summary>
		/// F4 box of one record of TControl's list; the value is the id of the record chosen.
		/// </summary>
		public CampoFiltro<T> F4TextBox<TControl>() where TControl : F4TextBox, new()
		{
			criaControl = () => new TControl { Width = 250 };
			leValores = control =>
			{
				object id = ((F4TextBox)control).IdRegistroSelecionado;
				return id == null ? new object[0] : new object[] { id };
			};
			limpaControl = control => control.Text = String.Empty;
			return this;
		}

		/// <summary>
		/// Combo box of Sim and Não (blank: any); the value is the TipoDecisao chosen, which keeps
		/// the records whose field is true (Sim) or false (Não).
		/// </summary>
		public CampoFiltro<T> TipoDecisaoComboBox()
		{
			criaControl = () => new WK.Windows.TipoDecisaoComboBox { Width = 100 };
			leValores = control =>
			{
				TipoDecisao valor = ((WK.Windows.TipoDecisaoComboBox)control).TipoDecisaoSelecionado;
				return valor == TipoDecisao.Nenhuma ? new object[0] : new object[] { valor };
			};
			limpaControl = control => ((WK.Windows.TipoDecisaoComboBox)control).TipoDecisaoSelecionado = TipoDecisao.Nenhuma;
			chaveValor = valor => (TipoDecisao)valor == TipoDecisao.Sim;
			return this;
		}

		/// <summary>
		/// Gives the field the values as the program chooses them (an F4 box's records by their ids),
		/// used by the next filtering.
		/// </summary>
		public void SetValores(params object[] valores)
		{
			this.valores = (valores ?? new object[0]).Select(deId).Where(v => v != null).ToArray();
		}

		/// <summary>Box of a day; the value is the date typed.</summary>
		/// <summary>
		/// Box with the mask given (its characters shown always with mostrarMascaraSempre); the
		/// value is the text typed, found in the record's text.
		/// </summary>
		public CampoFiltro<T> MaskedTextBox(string mascara, bool mostrarMascaraSempre = false)
		{
			criaControl = () => new ELDETEC.Radar.Windows.MascaraTextBox { Mascara = mascara, MostrarMascaraSempre = mostrarMascaraSempre, Width = 100 };
			leValores = control =>
			{
				ELDETEC.Radar.Windows.MascaraTextBox caixa = (ELDETEC.Radar.Windows.MascaraTextBox)control;
				return caixa.TextoNaoFormatado.Trim('0', ' ').Length == 0 ? new object[0] : new object[] { caixa.Text.Trim() };
			};
			limpaControl = control => control.Text = String.Empty;
			if (tipoFiltro == TipoFiltro.Nenhum)
				tipoFiltro = TipoFiltro.Like;
			return this;
		}

		/// <summary>The same as NumericTextBox&lt;TNum&gt;, the number's type given as a Type.</summary>
		public CampoFiltro<T> NumericTextBox(Type tipoNumerico)
		{
			return (CampoFiltro<T>)GetType().GetMethod("NumericTextBox", Type.EmptyTypes).MakeGenericMethod(tipoNumerico).Invoke(this, null);
		}

		public CampoFiltro<T> DataTextBox()
		{
			return DataTextBox(default(TipoDataTextBox));
		}

		/// <summary>Date box; the value is the date typed (tipo: the kind of date).</summary>
		public CampoFiltro<T> DataTextBox(TipoDataTextBox tipo)
		{
			criaControl = () => new DataTextBox { Width = 100 };
			leValores = control =>
			{
				DateTime data = ((DataTextBox)control).Data;
				return data == DateTime.MinValue ? new object[0] : new object[] { data };
			};
			limpaControl = control => control.Text = String.Empty;
			return this;
		}

		/// <summary>Hour box ("HH:mm"); the value is the hour typed, as its text.</summary>
		public CampoFiltro<T> HoraTextBox()
		{
			criaControl = () => new HoraTextBox { Width = 60 };
			leValores = control =>
			{
				Hora hora = ((HoraTextBox)control).HoraValue;
				return hora == Hora.Zero ? new object[0] : new object[] { hora.ToString() };
			};
			limpaControl = control => ((HoraTextBox)control).HoraValue = Hora.Zero;
			return this;
		}

		/// <summary>Hour box of the kind given; the value is the hour typed, as its text ("HH:mm").</summary>
		public CampoFiltro<T> HoraTextBox(TipoHoraTextBox tipo)
		{
			criaControl = () => new HoraTextBox { Tipo = tipo, Width = 60 };
			leValores = control =>
			{
				Hora hora = ((HoraTextBox)control).HoraValue;
				return hora == Hora.Zero ? new object[0] : new object[] { hora.ToString() };
			};
			limpaControl = control => ((HoraTextBox)control).HoraValue = Hora.Zero;
			return this;
		}

		/// <summary>Check box with the text given; checked, it keeps the records whose field is true.</summary>
		public CampoFiltro<T> CheckBox(string texto)
		{
			criaControl = () => new CheckBox { Text = texto, AutoSize = true };
			leValores = control => ((CheckBox)control).Checked ? new object[] { true } : new object[0];
			limpaControl = control => ((CheckBox)control).Checked = false;
			return this;
		}

		/// <summary>
		/// Multiple-choice F4 box of the items of one eSocial table (set as the box's TipoTabela).
		/// </summary>
		public CampoFiltro<T> ItensTabelaESocialSelecaoMultipla<TItem, TControl>(Func<TItem, IComparable> chave, TipoTabelaESocial tipoTabela)
			where TControl : Control, new()
		{
			F4TextBoxSelecaoMultipla<TItem, TControl>(chave);
			criaControl = () =>
			{
				TControl control = new TControl { Width = 250 };
				Propriedade(control, "TipoTabela").SetValue(control, tipoTabela, null);
				return control;
			};
			return this;
		}

		/// <summary>
		/// Multiple-choice F4 box of the third parties that filtro accepts (set as the box's Filtro).
		/// </summary>
		public CampoFiltro<T> TerceiroSelecaoMultipla<TItem, TControl>(Func<TItem, IComparable> chave, ELDETEC.Radar.Objetos.TerceiroFiltro filtro)
			where TControl : Control, new()
		{
			F4TextBoxSelecaoMultipla<TItem, TControl>(chave);
			criaControl = () =>
			{
				TControl control = new TControl { Width = 250 };
				Propriedade(control, "Filtro").SetValue(control, filtro, null);
				return control;
			};
			return this;
		}

		#endregion

		/// <summary>
		/// A property of the selection boxes, which live in the modules' libraries.
		/// </summary>
		private static PropertyInfo Propriedade(Control control, string nome)
		{
			// The most derived declaration wins when a subclass redeclares the property.
			for (Type tipo = control.GetType(); tipo != null; tipo = tipo.BaseType)
			{
				PropertyInfo propriedade = tipo.GetProperty(nome, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (propriedade != null)
					return propriedade;
			}
			throw new InvalidOperationException(control.GetType().Name + " não tem a propriedade " + nome + ".");
		}

		private static Control CriaIntervalo(Control inicio, Control fim)
		{
			FlowLayoutPanel painel = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Margin = Padding.Empty };
			inicio.Width = fim.Width = 100;
			painel.Controls.Add(inicio);
			painel.Controls.Add(new Label { Text = "a", AutoSize = true, Anchor = AnchorStyles.Left, Padding = new Padding(0, 4, 0, 0) });
			painel.Controls.Add(fim);
			return painel;
		}

		/// <summary>
		/// Creates the field's control for a new filter dialog.
		/// </summary>
		internal Control CriaControl()
		{
			if (criaControl == null)
				throw new InvalidOperationException("O campo de filtro '" + Descricao + "' não tem controle.");
			Control = criaControl();
			Control.Name = Nome;
			return Control;
		}

		/// <summary>
		/// Takes the values typed in the dialog as the field's values.
		/// </summary>
		internal void LeValoresControl()
		{
			if (Control != null)
				valores = leValores(Control);
		}

		internal void Limpa()
		{
			valores = new object[0];
			if (Control != null)
				limpaControl(Control);
		}

		/// <summary>
		/// Keeps the records that the field's values accept.
		/// </summary>
		internal IEnumerable<T> Filtra(object sender, IEnumerable<T> lista)
		{
			if (filtroCustom != null)
				return filtroCustom(sender, new OnFiltrarCustomEventArgs<T>(this, lista));

			switch (tipoFiltro)
			{
				case TipoFiltro.Range:
					IComparable inicio = chaveValor(valores.First());
					IComparable fim = chaveValor(valores.Last());
					return lista.Where(x => campo(x).IsBetween(inicio, fim));
				case TipoFiltro.Like:
					CompareInfo compare = CultureInfo.CurrentCulture.CompareInfo;
					string[] textos = valores.Select(v => v.ToString()).ToArray();
					return lista.Where(x =>
					{
						IComparable valor = campo(x);
						return valor != null && textos.Any(texto =>
							compare.IndexOf(valor.ToString(), texto, CompareOptions.IgnoreCase | CompareOptions.IgnoreNonSpace) >= 0);
					});
				case TipoFiltro.MaiorIgual:
					IComparable minimo = chaveValor(valores.First());
					return lista.Where(x => ComparableExtensions.Compara(campo(x), minimo) >= 0);
				case TipoFiltro.MenorIgual:
					IComparable maximo = chaveValor(valores.First());
					return lista.Where(x => ComparableExtensions.Compara(campo(x), maximo) <= 0);
				default:
					IComparable[] chaves = valores.Select(chaveValor).ToArray();
					return lista.Where(x => chaves.Any(chave => ComparableExtensions.Compara(campo(x), chave) == 0));
			}
		}
	}
}
