using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Eventos do eSocial gerados para os registros da empresa, em registroseSocial.xml: um
	/// &lt;registro id=".." tipo="S1030" idRegistro=".."&gt; com um &lt;evento idHistorico=".."
	/// status=".." dataGeracao=".." [idEvento nroRecibo idLote operacao]/&gt; por evento.
	/// </summary>
	public class RegistroeSocialDataService : RadarBaseDataService
	{
		private class RegistroCacheAssistant : CacheAssistant<RegistroeSocial>
		{
			protected override RegistroeSocial Le(XmlNode node)
			{
				RegistroeSocial registro = new RegistroeSocial
				{
					Id = (uint)XmlDeserializer.GetSafeIntAttribute(node, "id"),
					Tipo = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoRegistroeSocial.S1030),
					IdRegistro = XmlDeserializer.GetSafeAttribute(node, "idRegistro", "")
				};
				foreach (XmlNode e in node.SelectNodes("evento"))
				{
					registro.Eventos.Add(new EventoeSocial
					{
						IdHistorico = XmlDeserializer.GetSafeUshortAttribute(e, "idHistorico"),
						Status = XmlDeserializer.GetSafeEnumAttribute(e, "status", StatusRegistroeSocial.Pendente),
						DataGeracao = XmlDeserializer.GetSafeDateTimeAttribute(e, "dataGeracao"),
						IDEvento = XmlDeserializer.GetSafeAttribute(e, "idEvento", ""),
						NroRecibo = XmlDeserializer.GetSafeAttribute(e, "nroRecibo", ""),
						IdLote = XmlDeserializer.GetSafeUintAttribute(e, "idLote"),
						OperacaoeSocial = XmlDeserializer.GetSafeEnumAttribute(e, "operacao", TipoOperacaoeSocial.Inclusao)
					});
				}
				return registro;
			}

			protected override void Grava(XmlNode node, RegistroeSocial registro)
			{
				XmlSerializer.UpdateAttribute(node, "id", registro.Id);
				XmlSerializer.UpdateAttribute(node, "tipo", registro.Tipo);
				XmlSerializer.UpdateAttribute(node, "idRegistro", registro.IdRegistro);
				XmlSerializer.RemoveChildElements(node, "evento");
				foreach (EventoeSocial evento in registro.Eventos)
				{
					XmlNode e = XmlSerializer.CreateChildElement(node, "evento");
					XmlSerializer.UpdateAttribute(e, "idHistorico", evento.IdHistorico);
					XmlSerializer.UpdateAttribute(e, "status", evento.Status);
					XmlSerializer.UpdateAttribute(e, "dataGeracao", evento.DataGeracao);
					// The file, the receipt, the batch and the operation are written only when the event has them.
					if (!string.IsNullOrEmpty(evento.IDEvento))
						XmlSerializer.UpdateAttribute(e, "idEvento", evento.IDEvento);
					if (!string.IsNullOrEmpty(evento.NroRecibo))
						XmlSerializer.UpdateAttribute(e, "nroRecibo", evento.NroRecibo);
					if (evento.IdLote != 0)
						XmlSerializer.UpdateAttribute(e, "idLote", evento.IdLote);
					if (evento.OperacaoeSocial != TipoOperacaoeSocial.Inclusao)
						XmlSerializer.UpdateAttribute(e, "operacao", evento.OperacaoeSocial);
				}
			}

			protected override bool EhInclusao(RegistroeSocial registro)
			{
				return registro.Id == 0;
			}

			protected override void SetId(RegistroeSocial registro, long id)
			{
				registro.Id = (uint)id;
			}
		}

		private static RegistroeSocialDataService instance;

		public static RegistroeSocialDataService Instance
		{
			get { return instance ?? (instance = new RegistroeSocialDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private RegistroeSocialDataService()
		{
			cache = new XmlObjectCacheAllControl(new RegistroCacheAssistant(), "registros", "registro", "id");
		}

		public static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "registroseSocial.xml");
		}

		/// <summary>
		/// Os registros do leiaute dado para um registro da empresa.
		/// </summary>
		public RegistroeSocial[] Busca(AbreEmpresaResult empresa, TipoRegistroeSocial tipo, string idRegistro)
		{
			return ((RegistroeSocial[])cache[LocalArquivo(empresa)].GetAll(typeof(RegistroeSocial)))
				.Where(r => r.Tipo == tipo && r.IdRegistro == idRegistro).ToArray();
		}

		/// <summary>Um registro novo (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, RegistroeSocial registro)
		{
			cache[LocalArquivo(empresa)].Save(registro.Id, registro);
		}
	}
}
