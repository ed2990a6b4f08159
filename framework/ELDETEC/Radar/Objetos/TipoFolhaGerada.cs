using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>How the pay sheets of a calculation were generated.</summary>
	public enum TipoFolhaGerada
	{
		[Description("Não gerada")]
		NaoGerada = 0,
		[Description("Gerada")]
		NormalGerada = 1,
		[Description("Prévia")]
		PreviaGerada = 2,
		[Description("Definitiva")]
		Definitiva = 3,
		/// <summary>A calculation that pays (its competência is locked with the movement's lock month).</summary>
		[Description("Pagamento")]
		Pagamento = 4,
		/// <summary>The sheet that only bases the 13th salary: no apuração of time keeping is made on it.</summary>
		[Description("Embasamento do 13º Salário")]
		FolhaEmbasamentoDecimoTerceiro = 5,
		/// <summary>A calculation whose sheets are typed or imported (Composição de Valores), not calculated.</summary>
		[Description("Composição de Valores")]
		ComposicaoPorValor = 6
	}
}
