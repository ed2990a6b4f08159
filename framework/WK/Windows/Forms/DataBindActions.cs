using System;

namespace WK.Windows.Forms
{
	/// <summary>
	/// What FormDataBinder does with a control.
	/// </summary>
	[Flags]
	public enum DataBindActions
	{
		/// <summary>The control shows (Mostra) and gives back (Recupera) its BindProperty.</summary>
		DataSource = 1,
		/// <summary>Shown by Mostra and given back by Recupera (same as DataSource; the name some designers use).</summary>
		GetData = DataSource,
		/// <summary>Text that does not convert to the property's type stops Recupera with a message.</summary>
		FormValidate = 2,
		/// <summary>Same as DataSource (the name the designer code of some forms uses).</summary>
		Append = DataSource,
		/// <summary>Shown only (read); the binder treats it like DataSource.</summary>
		Leitura = DataSource,
		/// <summary>Marks a control that the form itself empties when it rebinds it; the binder treats it like any other.</summary>
		Clear = 4,
		/// <summary>DataSource and FormValidate.</summary>
		All = DataSource | FormValidate,
		/// <summary>Same as All.</summary>
		Todas = All,
		/// <summary>Shown and given back both when including and when changing a record (same as DataSource).</summary>
		InsertAndUpdate = DataSource,
		/// <summary>The designer's default: shown and given back (same as DataSource).</summary>
		Padrao = DataSource,
		/// <summary>Shown by Mostra (same as DataSource).</summary>
		Mostra = DataSource,
		/// <summary>Given back by Recupera (same as DataSource).</summary>
		Recupera = DataSource,
		Show = DataSource,
		/// <summary>Shown and given back (same as DataSource).</summary>
		RetrieveOnLeave = DataSource,
		Default = DataSource,
		Enable = DataSource,
		/// <summary>Shown by Mostra (same as DataSource).</summary>
		DataToControl = DataSource,
		/// <summary>Given back by Recupera (same as DataSource).</summary>
		DataRecovery = DataSource,
		/// <summary>The control's value goes to its BindProperty (same as DataSource).</summary>
		ControlToProperty = DataSource,
		/// <summary>Shown by Mostra (same as DataSource; a control without BindProperty is left alone).</summary>
		Get = DataSource,
		/// <summary>Shown and given back (same as DataSource).</summary>
		GetSet = DataSource,
		/// <summary>Bound by Mostra and Recupera only, not as the user leaves it (same as DataSource).</summary>
		NoBind = DataSource,
		/// <summary>Bound even while disabled (same as DataSource).</summary>
		Force = DataSource,
		/// <summary>Shown and given back (same as DataSource).</summary>
		Both = DataSource,
		/// <summary>Every action: shown, given back and validated (same as All).</summary>
		Any = All,
		Reload = DataSource,
		Todos = All,
		/// <summary>The control stays read-only (a look only: the code boxes are read-only already).</summary>
		SomenteLeitura = 8,
		SomenteLeituraInclusao = 16,
		SomenteLeituraAlteracao = 32,
		/// <summary>The control shows the property but Recupera does not copy it back.</summary>
		NaoRecupera = 64,
		/// <summary>No special action: the control is bound by its BindProperty alone (one without is left alone).</summary>
		None = 0,
		/// <summary>No special action: the control is bound by its BindProperty alone (same as DataSource).</summary>
		Nenhum = DataSource,
		/// <summary>Given back by Recupera (same as DataSource).</summary>
		Recover = DataSource,
		/// <summary>Given back as the user leaves it (same as DataSource).</summary>
		LostFocus = DataSource,
		/// <summary>Shown and given back once bound (same as DataSource).</summary>
		BindingComplete = DataSource,
		/// <summary>The control's properties are bound (same as DataSource).</summary>
		Properties = DataSource,
		Write = DataSource,
		Read = DataSource,
		DependentProperty = DataSource,
		Key = DataSource,
		Select = DataSource,
		/// <summary>The control shows and gives back its BindProperty (same as DataSource).</summary>
		Put = DataSource,
		/// <summary>The field is read and converted to the property's type (same as DataSource).</summary>
		LeCampoConvertDado = DataSource,
		Property = DataSource,
		/// <summary>The value is shown in the control's format (same as DataSource).</summary>
		Format = DataSource,
		/// <summary>Shown and given back; the binder does not change the control's Visible or Enabled (same as DataSource).</summary>
		VisibleAndEnabled = DataSource,
		// FPLinhaTransp's designer: shown and given back (same as DataSource).
		PropagateSuspended = DataSource,
		// The names the designer of DalleLia's clauses window gives: a control unbound (Disabled,
		// Disabling) or shown and given back (the others, same as DataSource).
		Disabled = None,
		Disabling = None,
		Enabled = DataSource,
		Visible = DataSource,
		Create = DataSource,
		Update = DataSource,
		Save = DataSource,
		Load = DataSource,
		Ler = DataSource,
		VirtualBinding = DataSource,
		SaveFormat = DataSource,
		Retrieval = DataSource,
		OnFormModified = DataSource,
		ReadFromSource = DataSource,
		Populate = DataSource,
		// FPGrdCon's designer: shown and given back (same as DataSource).
		AfterDataModified = DataSource,
		// FPLocalRecarga's designer: shown and given back (same as DataSource).
		Ctrls = DataSource,
		// FPCmpINSS's designer: every control shown and given back (ReadOnly, same as DataSource),
		// the code also validated (TwoWayAll, same as All).
		ReadOnly = DataSource,
		TwoWayAll = All,
		// FPLancVT's designer: shown and given back (same as DataSource).
		Set = DataSource,
		// FPReaSal's designer: no special action, the control is bound by its BindProperty alone (same as DataSource).
		NoAction = DataSource,
		// FPMultVinc's designer: shown and given back (same as DataSource).
		Monta = DataSource,
		// PNCalc's designer: the control is also validated (same as FormValidate).
		Validator = FormValidate,
		// FPSOC's designer: shown and given back (same as DataSource).
		Ambas = DataSource,
		/// <summary>FPFunc's designer: the record's value is shown (the code boxes) but never given back by Recupera.</summary>
		NAO_BINDAVEL = DataSource | NaoRecupera,
		/// <summary>FPFunc's designer: shown in its format, read-only, never given back by Recupera.</summary>
		FORMATAR_SOMENTE_LEITURA = DataSource | SomenteLeitura | NaoRecupera,
		// FPPag's designer: shown and given back (same as DataSource).
		Now = DataSource,
		Insert = DataSource,
		// Folha's branch properties designer: Todas ^ Row binds the control to the record, not to a
		// grid row (a bit of its own that the binder does not test); ToPropertyAndFromProperty is
		// shown and given back (same as DataSource).
		Row = 128,
		ToPropertyAndFromProperty = DataSource,
		/// <summary>Shown and given back (same as DataSource; Folha's averages panel names it).</summary>
		LoadData = DataSource
	}
}
