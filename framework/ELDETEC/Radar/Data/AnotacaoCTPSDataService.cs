/*
 * Reads the work-card annotations of a company's employees from an XML file through a cache, for
 * reading only. The nested assistant picks the AnotacaoCTPS subclass from each element's tipo and
 * fills that kind's attributes, then sets the id and employee that every kind shares. Its Grava
 * throws, so any save through this cache fails.
 */
using System;
using System.Linq;
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The work-card annotations of the company's employees in anotacoesCTPS.xml: &lt;anotacao id
	/// funcionario tipo&gt; with the attributes of its kind (tipo: Afastamento, Cargo,
	/// ContribuicaoSindical, Ferias or ReajusteSalarial).
	/// </summary>
	public class AnotacaoCTPSDataService : RadarBaseDataService
	{
		private class AnotacaoCacheAssistant : CacheAssistant<AnotacaoCTPS>
		{
			private static DateTime Data(XmlNode node, string nome)
			{
				// All annotation dates go through this helper, so they use GetSafeDateAttribute
				// rather than the DateTime reader the other services in this folder use.
				return XmlDeserializer.GetSafeDateAttribute(node, nome);
			}

			protected override AnotacaoCTPS Le(XmlNode node)
			{
				AnotacaoCTPS anotacao;
				// A missing tipo reads as Nenhuma, which no case handles, so it ends in the
				// exception below like any unknown kind.
				switch (XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoAnotacao.Nenhuma))
				{
					case TipoAnotacao.Afastamento:
						anotacao = new AnotacaoCTPSAfastamento { DataInicio = Data(node, "inicio"), DataTermino = Data(node, "termino"),
							DataRetorno = Data(node, "retorno"), IdSituacao = XmlDeserializer.GetSafeUshortAttribute(node, "situacao") };
						break;
					case TipoAnotacao.Cargo:
						anotacao = new AnotacaoCTPSCargo { DataAlteracao = Data(node, "data"), IdCargo = XmlDeserializer.GetSafeUshortAttribute(node, "cargo") };
						break;
					case TipoAnotacao.ContribuicaoSindical:
						anotacao = new AnotacaoCTPSContribuicaoSindical { DataContribuicao = Data(node, "data"),
							ValorContribuicao = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0m), IdSindicato = XmlDeserializer.GetSafeUshortAttribute(node, "sindicato") };
						break;
					case TipoAnotacao.Ferias:
						anotacao = new AnotacaoCTPSFerias
						{
							InicioPeriodoAquisitivo = Data(node, "inicioAquisitivo"), FinalPeriodoAquisitivo = Data(node, "finalAquisitivo"),
							InicioPeriodo = Data(node, "inicioConcessivo"), FinalPeriodo = Data(node, "finalConcessivo"),
							DiasGozo = XmlDeserializer.GetSafeDecimalAttribute(node, "diasGozo", 0m), InicioFerias = Data(node, "inicioGozo"), FinalFerias = Data(node, "finalGozo"),
							DiasAbono = XmlDeserializer.GetSafeDecimalAttribute(node, "diasAbono", 0m), InicioAbonoPecuniario = Data(node, "inicioAbono"), FinalAbonoPecuniario = Data(node, "finalAbono"),
							TipoSituacaoFerias = XmlDeserializer.GetSafeEnumAttribute(node, "situacao", TipoSituacaoFerias.EmAberto)
						};
						break;
					case TipoAnotacao.ReajusteSalarial:
						anotacao = new AnotacaoCTPSReajusteSalarial
						{
							DataReajuste = Data(node, "data"), ValorSalario = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0m),
							TipoSalario = XmlDeserializer.GetSafeEnumAttribute(node, "tipoSalario", TipoSalario.Mensalista),
							MotivoReajuste = XmlDeserializer.GetSafeEnumAttribute(node, "motivo", TipoMotivoReajuste.Nenhum),
							IdHistorico = XmlDeserializer.GetSafeUintAttribute(node, "historico"),
							ComplementoHistorico = new ComplementoHistorico(node.SelectNodes("complemento").Cast<XmlNode>().Select(c => c.InnerText))
						};
						break;
					default:
						// The message carries the raw tipo text, which is empty when the attribute
						// is absent. The throw leaves Le from inside the switch, so id and
						// funcionario are never read for that element.
						throw new WKException("Tipo de anotação da CTPS desconhecido: " + XmlDeserializer.GetSafeAttribute(node, "tipo", ""));
				}
				// These are set after the switch because all subclasses share them.
				anotacao.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				anotacao.IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "funcionario");
				return anotacao;
			}

			protected override void Grava(XmlNode node, AnotacaoCTPS anotacao)
			{
				throw new InvalidOperationException("As anotações da CTPS são geradas pelos movimentos da folha, não por esta leitura.");
			}

			protected override bool EhInclusao(AnotacaoCTPS anotacao)
			{
				// An Id of 0 counts as an annotation not yet stored.
				return anotacao.Id == 0;
			}

			protected override void SetId(AnotacaoCTPS anotacao, long id)
			{
				anotacao.Id = (uint)id;
			}
		}

		private static AnotacaoCTPSDataService instance;

		public static AnotacaoCTPSDataService Instance
		{
			get { return instance ?? (instance = new AnotacaoCTPSDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private AnotacaoCTPSDataService()
		{
			cache = new XmlObjectCacheAllControl(new AnotacaoCacheAssistant(), "anotacoesCTPS", "anotacao", "id");
		}

		public AnotacaoCTPS[] Busca(AbreEmpresaResult empresa)
		{
			return (AnotacaoCTPS[])cache[ArquivoEmpresa(empresa, "anotacoesCTPS.xml")].GetAll(typeof(AnotacaoCTPS));
		}
	}
}
