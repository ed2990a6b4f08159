using System;
using WK;
using ELDETEC.Radar.eSocial;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// Um evento de saúde e segurança do trabalhador (S-2210, S-2220, S-2240) baixado do SOC com
	/// os parâmetros IdParametros, para a matriz IdFilial, no ambiente do eSocial Ambiente. IDEvento
	/// é o Id do arquivo do evento; Chave liga o evento do SOC ao evento do eSocial gerado dele
	/// (MinValue: nenhum ainda); Xml é o arquivo do evento como veio.
	/// </summary>
	[Serializable]
	public class EventoSOC : WKObject
	{
		public uint Id { get; set; }

		public uint Codigo { get; set; }

		public DateTime DataGeracao { get; set; }

		public ushort IdParametros { get; set; }

		public ushort IdFilial { get; set; }

		public TipoRegistroeSocial Tipo { get; set; }

		public string IDEvento { get; set; } = string.Empty;

		public StatusEventoSOC Status { get; set; }

		public TipoIdentificacaoAmbiente Ambiente { get; set; } = TipoIdentificacaoAmbiente.Producao;

		public ChaveEventoeSocial Chave { get; set; } = ChaveEventoeSocial.MinValue;

		public string Xml { get; set; } = string.Empty;

		/// <summary>A chave do registro do eSocial do evento, na empresa dada.</summary>
		public ChaveRegistroeSocial GetChaveRegistro(string empresa)
		{
			return new ChaveRegistroeSocial(empresa, Chave.Tipo, Chave.IdRegistro);
		}

		public override string ToString()
		{
			return string.Format("{0} {1}", Codigo, IDEvento);
		}
	}
}
