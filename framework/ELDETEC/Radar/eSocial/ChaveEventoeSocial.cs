using System;
using System.Globalization;

namespace ELDETEC.Radar.eSocial
{
	/// <summary>
	/// A chave de um evento do eSocial da empresa: o leiaute, o registro da empresa (IdRegistro) e
	/// o evento dele (IdEvento, o idHistorico de registroseSocial.xml). MinValue: nenhum evento.
	/// </summary>
	[Serializable]
	public struct ChaveEventoeSocial : IComparable<ChaveEventoeSocial>
	{
		public static readonly ChaveEventoeSocial MinValue = new ChaveEventoeSocial();

		public ChaveEventoeSocial(TipoRegistroeSocial tipo, VinculoeSocial idRegistro, ushort idEvento)
		{
			Empresa = null;
			IdFilial = 0;
			Tipo = tipo;
			IdRegistro = idRegistro;
			IdEvento = idEvento;
		}

		/// <summary>The event of a record of the eSocial panel: of the company and head office given.</summary>
		public ChaveEventoeSocial(string empresa, TipoRegistroeSocial tipo, VinculoeSocial idRegistro, ushort idFilial, ushort idEvento)
			: this(tipo, idRegistro, idEvento)
		{
			Empresa = empresa;
			IdFilial = idFilial;
		}

		public string Empresa { get; }

		public ushort IdFilial { get; }

		public TipoRegistroeSocial Tipo { get; }

		public VinculoeSocial IdRegistro { get; }

		public ushort IdEvento { get; }

		/// <summary>Pelo registro, depois pelo leiaute e pelo evento; sem registro, a chave é a menor.</summary>
		public int CompareTo(ChaveEventoeSocial outra)
		{
			int comparacao = ((int)IdRegistro.Tipo).CompareTo((int)outra.IdRegistro.Tipo);
			if (comparacao == 0)
				comparacao = IdRegistro.Id.CompareTo(outra.IdRegistro.Id);
			if (comparacao == 0)
				comparacao = ((int)Tipo).CompareTo((int)outra.Tipo);
			return comparacao != 0 ? comparacao : IdEvento.CompareTo(outra.IdEvento);
		}

		public static bool operator >(ChaveEventoeSocial a, ChaveEventoeSocial b)
		{
			return a.CompareTo(b) > 0;
		}

		public static bool operator <(ChaveEventoeSocial a, ChaveEventoeSocial b)
		{
			return a.CompareTo(b) < 0;
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "{0}|{1}|{2}", Tipo, IdRegistro.CodigoeSocial, IdEvento);
		}
	}
}
