using System.Xml.Serialization;
using WK;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>The value of a voucher from a start month on.</summary>
	public class AlimentacaoValor : WKObject
	{
		/// <summary>The situations of work, which no deduction of vouchers takes.</summary>
		public static readonly TipoSituacao[] SituacoesFiltro = { TipoSituacao.Trabalho, TipoSituacao.Feriado, TipoSituacao.Repouso, TipoSituacao.Compensacao };

		public AlimentacaoValor()
		{
			Inicio = MesAno.MinValue;
		}

		[XmlIgnore]
		public MesAno Inicio { get; set; }

		[XmlAttribute("inicio")]
		public string InicioTexto
		{
			get { return Inicio.ToString(); }
			set { Inicio = MesAno.Parse(value); }
		}

		public decimal ValorVale { get; set; }
	}
}
