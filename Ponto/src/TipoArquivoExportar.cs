namespace Ponto
{
	/// <summary>The legal time-keeping files that ExportarAfdtForm writes.</summary>
	public enum TipoArquivoExportar
	{
		/// <summary>Arquivo Fonte de Dados Tratados (Portaria 1510/2009).</summary>
		AFDT,
		/// <summary>Arquivo de Controle de Jornada para Efeitos Fiscais (Portaria 1510/2009).</summary>
		ACJEF,
		/// <summary>Arquivo Eletrônico de Jornada (Portaria 671/2021).</summary>
		AEJ,
		/// <summary>Arquivo Fonte de Dados of a REP (Portaria 1510/2009).</summary>
		AFD
	}
}
