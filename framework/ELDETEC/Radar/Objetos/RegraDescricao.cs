namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Como a regra de cálculo de uma rubrica lê a referência e o valor lançados.
	/// </summary>
	public class RegraDescricao
	{
		public TipoValorRegra TipoValorReferencia { get; set; }

		public TipoValorRegra TipoValorCalculado { get; set; }

		/// <summary>A referência lançada em dias é convertida em horas (dias × horas por dia).</summary>
		public bool ConverterReferenciaEmDias { get; set; }

		/// <summary>A referência lançada em avos é convertida em dias.</summary>
		public bool ConverterReferenciaEmAvos { get; set; }

		/// <summary>The rule's name as the user sees it.</summary>
		public string Nome { get; set; }

		/// <summary>The class of the calculation that the rule belongs to (regras.xml, classe).</summary>
		public string Classe { get; set; }

		public TipoGrupoRegra Grupo { get; set; }

		public TipoMedia TipoMedia { get; set; }

		public TipoAdicional TipoAdicional { get; set; }

		/// <summary>The pay item's value may be typed whatever the group.</summary>
		public bool HabilitarCampoValor { get; set; }
	}
}
