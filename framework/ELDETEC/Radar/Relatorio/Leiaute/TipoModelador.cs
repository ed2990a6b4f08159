namespace ELDETEC.Radar.Relatorio.Leiaute
{
	/// <summary>The editor of a layout's models: the text models of the data folder's Leiautes (Default).</summary>
	public enum TipoModelador
	{
		Default = 0,
		/// <summary>The print layouts of a paid report engine that is not served: the records print as a list (GeradorLeiautes).</summary>
		Crystal = 1,
		/// <summary>The text models, as Default.</summary>
		TextScript = 2,
		/// <summary>A print layout, as the windows of reports name Crystal.</summary>
		Leiaute = Crystal,
		/// <summary>A text model, as the windows of reports name TextScript.</summary>
		Texto = TextScript,
		/// <summary>A text model of the older editor (GeradorDocumentos).</summary>
		MapaFlex = 3,
		/// <summary>A text model of documents (GeradorDocumentos).</summary>
		Documentos = 4,
		/// <summary>A report of columns (IGeradorWKRel): no model is chosen.</summary>
		WKRelatorio = 5,
		/// <summary>A text model of the suite's editor (GeradorDocumentos).</summary>
		WK_ModeladorTexto = 6,
		/// <summary>A print layout of the suite's editor: the records print as a list (GeradorLeiautes).</summary>
		WK_ModeladorImpressao = 7,
		HTML = 8,
		TextoCSV = 9,
		Standard = 10,
		Interop = 11,
		RELATORIO_RADAR = 12,
		Temporario = 13,
		/// <summary>A text model of documents issued per employee (RPG/RPW payslips), one window per company when asked.</summary>
		DOT = 14,
		/// <summary>A report of columns (IGeradorWKRel) whose layout every module shares: no model is chosen.</summary>
		WKRel = 15,
		/// <summary>A text model (GeradorDocumentos), as the call-ups of intermittent work name it.</summary>
		TEXTO = 16,
		/// <summary>A report of the pay sheets (Folha) with no model to choose.</summary>
		Folha = 17,
		/// <summary>A report of the pay sheets' layouts (tables of rubricas, apportionments).</summary>
		FolhaPagamento = 18,
		/// <summary>A report of columns that the configurator names (the list print).</summary>
		Radar = 19,
		/// <summary>A report of columns for the label printers' layouts (the list print).</summary>
		Intermec = 20,
		/// <summary>A text model (GeradorDocumentos), as the requisitions name it.</summary>
		Textos = 21,
		/// <summary>A report of columns in the layout the module ships (the CAGED report): no model is chosen.</summary>
		LeiauteTipoOriginal = 22,
		/// <summary>A print layout of the suite's third editor (the comprovantes de rendimentos): the records print as a list (GeradorLeiautes).</summary>
		WK_Interop_3 = 23,
		/// <summary>A text model of documents (GeradorDocumentos), as the PPP names it.</summary>
		Documento = 24,
		/// <summary>The report of events (EVE): a report of columns (IGeradorWKRel), no model is chosen.</summary>
		EveTexto = 25,
		/// <summary>A report of columns whose model the configurator names (the financial grid).</summary>
		MODELO = 26,
		/// <summary>A report of columns of the newer reports (accounting grid and values, payroll relief): no model is chosen.</summary>
		Nova = 27,
		/// <summary>A report of columns (IGeradorWKRel), as the provisions' report names it.</summary>
		WkRel = 28,
		/// <summary>A print layout of the older editor (the meal-voucher receipt): the records print as a list (GeradorLeiautes).</summary>
		DelphiComponentesPadrao = 29,
		/// <summary>A report of columns of the suite's document editor (the benefits' list): the list print.</summary>
		WKDocEditor = 30,
		/// <summary>A print layout of the suite's document editor (the benefits' receipts): the records print as a list (GeradorLeiautes).</summary>
		WKDoc = 31,
		/// <summary>A print layout of the suite's report editor (the leaves' documents): the records print as a list (GeradorLeiautes).</summary>
		WKReport = 32,
		/// <summary>A text model of the suite's report editor (the leaves' text documents, GeradorDocumentos).</summary>
		WKReportDocumento = 33,
		/// <summary>A report of columns (IGeradorWKRel) of a module's own data, with no model to choose.</summary>
		Relatorio = 34,
		/// <summary>The print layout of a guide (DARF's "Leiaute de Impressão Filial"): printed as a list.</summary>
		LEIAUTE_IMPRESSAO = 35,
		/// <summary>An informative report (a list shown on screen; no model is chosen).</summary>
		Informativo = 36,
		/// <summary>A print layout of the older leaves' documents (Relatorio/RelatorioAfastamento, CAT).</summary>
		Weekgol = 37,
		/// <summary>A report of columns of the newer reports, as Folha's unattended export names Nova.</summary>
		NovoModelador = Nova
	}
}
