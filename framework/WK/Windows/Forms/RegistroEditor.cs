using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace WK.Windows.Forms
{
	/// <summary>
	/// Keeps the records a form edits (Selecionados, each an Inicial and an Editado copy) and raises
	/// the events through which the form shows and reads them and the module saves and deletes them:
	/// EditaRegistros/OnInclusao raise MostraRegistros; Recupera raises RecuperaRegistros; Grava raises
	/// GravaRegistros then RegistrosGravados; Exclui raises ExcluiRegistros then RegistrosExcluidos.
	/// </summary>
	public abstract class RegistroEditor : Component
	{
		private RegistroCollection selecionados = new RegistroCollection();

		public event RegistroEventHandler MostraRegistros;

		public event RegistroEventHandler RecuperaRegistros;

		public event RegistroEventHandler GravaRegistros;

		public event RegistroEventHandler RegistrosGravados;

		public event RegistroEventHandler ExcluiRegistros;

		public event RegistroEventHandler RegistrosExcluidos;

		/// <summary>
		/// Raised by EditaRegistros(registros, true), so that the grid bound to the editor selects them.
		/// </summary>
		internal event RegistroEventHandler SelecionaRegistros;

		private readonly ArrayList semLista = new ArrayList();

		/// <summary>The list of records the module shows (the grid's list); an editor whose lists are the screen's own has none (an empty one).</summary>
		public virtual object DataSource
		{
			get { return semLista; }
		}

		/// <summary>
		/// The records kept by the form's filter become the list shown.
		/// </summary>
		public virtual void SetDataSourceFiltrado(ArrayList lista)
		{
			IList dados = (IList)DataSource;
			dados.Clear();
			foreach (object registro in lista)
				dados.Add(registro);
		}

		public RegistroCollection Selecionados
		{
			get { return selecionados; }
		}

		/// <summary>True while the record shown is a new one (started by OnInclusao).</summary>
		public bool EmInclusao { get; private set; }

		private Type registroType;

		/// <summary>The type of the records, as an editor sets it in its constructor (else TipoRegistro's attribute).</summary>
		public Type RegistroType
		{
			get { return TipoRegistro; }
			set { registroType = value; }
		}

		/// <summary>The type named by the editor's RegistroTypeAttribute (or set as RegistroType).</summary>
		protected Type TipoRegistro
		{
			get
			{
				if (registroType != null)
					return registroType;
				// The nearest class's attribute wins over those its base classes declare.
				Attribute[] atributos = Attribute.GetCustomAttributes(GetType(), typeof(RegistroTypeAttribute), true);
				RegistroTypeAttribute atributo = atributos.Length > 0 ? (RegistroTypeAttribute)atributos[0] : null;
				if (atributo == null)
					throw new InvalidOperationException(String.Format("{0} não declara RegistroType.", GetType().Name));
				return atributo.Type;
			}
		}

		/// <summary>
		/// Starts an inclusion: a new empty record of the editor's type is shown.
		/// </summary>
		public void OnInclusao()
		{
			object novo = Activator.CreateInstance(TipoRegistro);
			RegistroCollection registros = new RegistroCollection();
			registros.Add(new Registro(novo, Copia(novo)));
			selecionados = registros;
			EmInclusao = true;
			OnMostraRegistros();
		}

		public void EditaRegistros(params object[] registros)
		{
			EditaRegistros(registros, false);
		}

		/// <summary>
		/// Shows the given records for change; each is kept as Inicial and edited in a copy. With
		/// selecionaNaGrid the grid bound to the editor selects them too. No record starts an inclusion.
		/// </summary>
		public void EditaRegistros(object[] registros, bool selecionaNaGrid)
		{
			if (registros == null || registros.Length == 0 || registros[0] == null)
			{
				OnInclusao();
				return;
			}
			RegistroCollection novos = new RegistroCollection();
			foreach (object registro in registros)
			{
				novos.Add(new Registro(registro, Copia(registro)));
			}
			selecionados = novos;
			EmInclusao = false;
			OnMostraRegistros();

			if (selecionaNaGrid && SelecionaRegistros != null)
			{
				SelecionaRegistros(this, new RegistroEventArgs(selecionados, null));
			}
		}

		/// <summary>
		/// Shows the Inicial records of the collection for change (see above).
		/// </summary>
		/// <summary>
		/// With inclusao the records are shown as new ones (a copy to include): OK includes them.
		/// </summary>
		public void EditaRegistros(object[] registros, bool selecionaNaGrid, bool inclusao)
		{
			if (!inclusao || registros == null || registros.Length == 0 || registros[0] == null)
			{
				EditaRegistros(registros, selecionaNaGrid);
				return;
			}
			RegistroCollection novos = new RegistroCollection();
			foreach (object registro in registros)
				novos.Add(new Registro(registro, Copia(registro)));
			selecionados = novos;
			EmInclusao = true;
			OnMostraRegistros();
		}

		public void EditaRegistros(RegistroCollection registros, bool selecionaNaGrid)
		{
			EditaRegistros(registros == null ? null : registros.GetIniciais(), selecionaNaGrid);
		}

		/// <summary>
		/// Asks the form to copy its fields into the Editado records.
		/// </summary>
		public void Recupera()
		{
			if (RecuperaRegistros != null)
				RecuperaRegistros(this, new RegistroEventArgs(selecionados, null));
		}

		/// <summary>
		/// Saves the selected records: GravaRegistros handlers persist them (and may replace the
		/// collection with the saved ones); RegistrosGravados then sees the result. A failure stops the
		/// save and goes on to the caller (the OK handler stops there; the program shows it once).
		/// </summary>
		public void Grava(object tag = null)
		{
			RegistroCollection atuais = selecionados;
			RegistroEventArgs e = new RegistroEventArgs(new RegistroCollection(atuais), tag);
			GravandoForaDaTela = SynchronizingObject != null && SynchronizingObject.InvokeRequired;
			NaTela(OnIniciouGravacao);
			try
			{
				if (GravaRegistros != null)
					GravaRegistros(this, e);
			}
			catch (Exception ex) when (NaTela(() => TrataErroGravacao(ex)))
			{
				return;
			}
			NaTela(() => Gravou(atuais, e));
		}

		/// <summary>
		/// The control on whose thread the screen's part of a save runs (the events before and
		/// after it) when Grava runs on another thread, as a long calculation does.
		/// </summary>
		public System.ComponentModel.ISynchronizeInvoke SynchronizingObject { get; set; }

		/// <summary>True while a save runs on another thread than the SynchronizingObject's.</summary>
		protected bool GravandoForaDaTela { get; private set; }

		private void NaTela(Action acao)
		{
			NaTela(() => { acao(); return true; });
		}

		private bool NaTela(Func<bool> acao)
		{
			if (SynchronizingObject != null && SynchronizingObject.InvokeRequired)
				return (bool)SynchronizingObject.Invoke(acao, null);
			return acao();
		}

		private void Gravou(RegistroCollection atuais, RegistroEventArgs e)
		{
			if (RegistrosGravados != null)
				RegistrosGravados(this, e);

			// When no handler moved on to another record, the saved ones stay in edition.
			if (selecionados == atuais && e.Registros.Count > 0)
			{
				RegistroCollection gravados = new RegistroCollection();
				foreach (Registro registro in e.Registros)
				{
					if (registro.Editado != null)
						gravados.Add(new Registro(registro.Editado, Copia(registro.Editado)));
				}
				if (gravados.Count > 0)
				{
					selecionados = gravados;
					EmInclusao = false;
					OnMostraRegistros();
				}
			}
		}

		/// <summary>
		/// Deletes the selected records (ExcluiRegistros, then RegistrosExcluidos) and starts an
		/// inclusion. Nothing is deleted while including, nor when a handler cancels. Returns whether the records were deleted.
		/// </summary>
		public virtual bool Exclui()
		{
			if (EmInclusao || selecionados.Count == 0)
				return false;

			RegistroEventArgs e = new RegistroEventArgs(new RegistroCollection(selecionados), null);
			try
			{
				if (ExcluiRegistros != null)
					ExcluiRegistros(this, e);
			}
			catch (Exception ex)
			{
				MostraErro(ex);
				return false;
			}
			if (e.Cancel)
				return false;
			if (RegistrosExcluidos != null)
				RegistrosExcluidos(this, e);

			OnInclusao();
			return true;
		}

		/// <summary>Runs as a save begins.</summary>
		protected virtual void OnIniciouGravacao()
		{
		}

		/// <summary>A save failed: true when the editor handled the failure (it goes no further).</summary>
		protected virtual bool TrataErroGravacao(Exception ex)
		{
			return false;
		}

		protected virtual void MostraErro(Exception ex)
		{
			System.Windows.Forms.MessageBox.Show(ex.Message, WinApp.Current != null ? WinApp.Current.Titulo : "",
				System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
		}

		/// <summary>True while the MostraRegistros handlers fill the form with the records.</summary>
		public bool EstaMostrandoRegistro { get; private set; }

		private void OnMostraRegistros()
		{
			if (MostraRegistros == null)
				return;
			EstaMostrandoRegistro = true;
			try
			{
				MostraRegistros(this, new RegistroEventArgs(selecionados, null));
			}
			finally
			{
				EstaMostrandoRegistro = false;
			}
		}

		/// <summary>
		/// The copy the form edits: through the type's copy constructor, else Clone, else a
		/// member-wise copy.
		/// </summary>
		protected static object Copia(object registro)
		{
			Type tipo = registro.GetType();
			ConstructorInfo construtor = tipo.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new Type[] { tipo }, null);
			if (construtor != null)
				return construtor.Invoke(new object[] { registro });

			ICloneable clonavel = registro as ICloneable;
			if (clonavel != null)
				return clonavel.Clone();

			MethodInfo memberwise = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
			return memberwise.Invoke(registro, null);
		}
	}
}
