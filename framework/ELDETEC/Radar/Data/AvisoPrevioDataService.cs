/*
 * Stores a company's advance notices of dismissal in an XML file behind a cache, with a nested
 * assistant converting each element to an AvisoPrevio and back. An extension and a cancellation
 * are optional child elements: they are written only when the object has them and read only when
 * present. The service's single instance fetches, saves and deletes notices by their uint id.
 */
using System;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Os avisos prévios em avisosPrevios.xml: &lt;avisosPrevios&gt; com um &lt;avisoPrevio id=".."
	/// idFuncionario=".." motivo=".." tipo=".." comunicacao=".." inicio=".." dias=".." .../&gt; por
	/// aviso, com &lt;prorrogacao dias justificativa/&gt; e &lt;cancelamento data motivo observacao/&gt;.
	/// </summary>
	public class AvisoPrevioDataService : RadarBaseDataService
	{
		private class AvisoPrevioCacheAssistant : CacheAssistant<AvisoPrevio>
		{
			protected override AvisoPrevio Le(XmlNode node)
			{
				// Missing attributes fall back to the defaults given here: tipo Trabalhado,
				// reducao Nenhuma, local Empresa and operacaoeSocial Inclusao.
				AvisoPrevio aviso = new AvisoPrevio
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario"),
					CodigoMotivo = XmlDeserializer.GetSafeUshortAttribute(node, "motivo"),
					TipoAvisoPrevio = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoAvisoPrevio.Trabalhado),
					TipoReducao = XmlDeserializer.GetSafeEnumAttribute(node, "reducao", TipoReducaoAvisoPrevio.Nenhuma),
					DataComunicacao = XmlDeserializer.GetSafeDateTimeAttribute(node, "comunicacao"),
					InicioAvisoPrevio = XmlDeserializer.GetSafeDateTimeAttribute(node, "inicio"),
					DiasAvisoPrevio = XmlDeserializer.GetSafeUshortAttribute(node, "dias"),
					DataDemissao = XmlDeserializer.GetSafeDateTimeAttribute(node, "demissao"),
					DataDemissaoAlterada = XmlDeserializer.GetSafeBoolAttribute(node, "demissaoAlterada"),
					DataPagamento = XmlDeserializer.GetSafeDateTimeAttribute(node, "pagamento"),
					HoraPagamento = XmlDeserializer.GetSafeHoraAttribute(node, "horaPagamento"),
					LocalHomologacao = XmlDeserializer.GetSafeEnumAttribute(node, "local", LocalHomologacao.Empresa),
					Observacao = XmlDeserializer.GetSafeAttribute(node, "observacao", ""),
					Cancelado = XmlDeserializer.GetSafeBoolAttribute(node, "cancelado"),
					Excluido = XmlDeserializer.GetSafeBoolAttribute(node, "excluido"),
					OperacaoeSocial = XmlDeserializer.GetSafeEnumAttribute(node, "operacaoeSocial", TipoOperacaoEvento.Inclusao)
				};
				// Without a prorrogacao child, InfoProrrogacao is left as the constructor sets it;
				// Grava checks it for null before writing.
				XmlNode prorrogacao = node.SelectSingleNode("prorrogacao");
				if (prorrogacao != null)
					aviso.InfoProrrogacao = new InformacoesProrrogacaoAviso
					{
						DiasProrrogacao = XmlDeserializer.GetSafeIntAttribute(prorrogacao, "dias"),
						Justificativa = XmlDeserializer.GetSafeAttribute(prorrogacao, "justificativa", "")
					};
				XmlNode cancelamento = node.SelectSingleNode("cancelamento");
				// InfoCancelamento is filled in place rather than replaced and is used without a
				// null check, so it must already exist on a newly built AvisoPrevio.
				if (cancelamento != null)
				{
					aviso.InfoCancelamento.Data = XmlDeserializer.GetSafeDateTimeAttribute(cancelamento, "data");
					aviso.InfoCancelamento.Motivo = XmlDeserializer.GetSafeEnumAttribute(cancelamento, "motivo", MotivoCancelamentoAvisoPrevio.Nenhum);
					aviso.InfoCancelamento.Observacao = XmlDeserializer.GetSafeAttribute(cancelamento, "observacao", "");
				}
				return aviso;
			}

			protected override void Grava(XmlNode node, AvisoPrevio aviso)
			{
				XmlSerializer.UpdateAttribute(node, "id", aviso.Id);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", aviso.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "motivo", aviso.CodigoMotivo);
				XmlSerializer.UpdateAttribute(node, "tipo", aviso.TipoAvisoPrevio);
				XmlSerializer.UpdateAttribute(node, "reducao", aviso.TipoReducao);
				XmlSerializer.UpdateAttribute(node, "comunicacao", aviso.DataComunicacao);
				XmlSerializer.UpdateAttribute(node, "inicio", aviso.InicioAvisoPrevio);
				XmlSerializer.UpdateAttribute(node, "dias", aviso.DiasAvisoPrevio);
				XmlSerializer.UpdateAttribute(node, "demissao", aviso.DataDemissao);
				XmlSerializer.UpdateAttribute(node, "demissaoAlterada", aviso.DataDemissaoAlterada);
				XmlSerializer.UpdateAttribute(node, "pagamento", aviso.DataPagamento);
				// The hour is written with ToString and read by GetSafeHoraAttribute, so both must
				// agree on its text form.
				XmlSerializer.UpdateAttribute(node, "horaPagamento", aviso.HoraPagamento.ToString());
				XmlSerializer.UpdateAttribute(node, "local", aviso.LocalHomologacao);
				XmlSerializer.UpdateAttribute(node, "observacao", aviso.Observacao ?? "");
				XmlSerializer.UpdateAttribute(node, "cancelado", aviso.Cancelado);
				XmlSerializer.UpdateAttribute(node, "excluido", aviso.Excluido);
				XmlSerializer.UpdateAttribute(node, "operacaoeSocial", aviso.OperacaoeSocial);
				// Both optional children are removed before being rewritten. Clearing
				// InfoProrrogacao, or the cancellation data, on the object therefore also drops
				// the element from the file.
				XmlSerializer.RemoveChildElements(node, "prorrogacao");
				if (aviso.InfoProrrogacao != null)
				{
					XmlNode prorrogacao = XmlSerializer.CreateChildElement(node, "prorrogacao");
					XmlSerializer.UpdateAttribute(prorrogacao, "dias", aviso.InfoProrrogacao.DiasProrrogacao);
					XmlSerializer.UpdateAttribute(prorrogacao, "justificativa", aviso.InfoProrrogacao.Justificativa ?? "");
				}
				XmlSerializer.RemoveChildElements(node, "cancelamento");
				// The cancellation element is written only when PossuiInformacao is true.
				// Otherwise the notice reads back with InfoCancelamento as its constructor leaves
				// it.
				if (aviso.InfoCancelamento.PossuiInformacao)
				{
					XmlNode cancelamento = XmlSerializer.CreateChildElement(node, "cancelamento");
					XmlSerializer.UpdateAttribute(cancelamento, "data", aviso.InfoCancelamento.Data);
					XmlSerializer.UpdateAttribute(cancelamento, "motivo", aviso.InfoCancelamento.Motivo);
					XmlSerializer.UpdateAttribute(cancelamento, "observacao", aviso.InfoCancelamento.Observacao ?? "");
				}
			}

			protected override bool EhInclusao(AvisoPrevio aviso)
			{
				// An Id of 0 marks a notice not yet stored; SetId then receives the assigned id,
				// narrowed to uint.
				return aviso.Id == 0;
			}

			protected override void SetId(AvisoPrevio aviso, long id)
			{
				aviso.Id = (uint)id;
			}
		}

		private static AvisoPrevioDataService instance;

		public static AvisoPrevioDataService Instance
		{
			get { return instance ?? (instance = new AvisoPrevioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AvisoPrevioDataService()
		{
			// The root element is avisosPrevios, with one avisoPrevio per notice, keyed by its id
			// attribute.
			cache = new XmlObjectCacheAllControl(new AvisoPrevioCacheAssistant(), "avisosPrevios", "avisoPrevio", "id");
		}

		private static string Arquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "avisosPrevios.xml");
		}

		public AvisoPrevio[] Busca(AbreEmpresaResult empresa)
		{
			return (AvisoPrevio[])cache[Arquivo(empresa)].GetAll(typeof(AvisoPrevio));
		}

		public AvisoPrevio Le(AbreEmpresaResult empresa, uint id)
		{
			// Gives null whenever what the cache returns for the id is not an AvisoPrevio,
			// including when it returns null.
			return cache[Arquivo(empresa)].Get(id) as AvisoPrevio;
		}

		/// <summary>Saves the notice; a new one (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, AvisoPrevio aviso)
		{
			cache[Arquivo(empresa)].Save(aviso.Id, aviso);
		}

		public void Exclui(AbreEmpresaResult empresa, AvisoPrevio aviso)
		{
			// Deletes by Id alone. The Cancelado and Excluido flags are separate attributes that
			// Grava keeps on stored notices.
			cache[Arquivo(empresa)].Delete(aviso.Id);
		}
	}
}
