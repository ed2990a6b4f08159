using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Terceiros da empresa em terceiros.xml: &lt;terceiro id codigo nome treinamento tipoInscricao
	/// inscricao transporte motorista caracteristica contribuinteIndividual&gt; (treinamento: Escola ou Instrutor); an operator of health plans has tipoPlanoSaude
	/// and its pay items in &lt;evento id&gt; children.
	/// </summary>
	public class TerceiroDataService : RadarBaseDataService
	{
		private class TerceiroCacheAssistant : CacheAssistant<Terceiro>
		{
			protected override Terceiro Le(XmlNode node)
			{
				// An operator of health plans (FPBeneficio's suppliers) also says what its plans cover.
				Terceiro terceiro = node.Attributes["tipoPlanoSaude"] == null ? new Terceiro()
					: new PlanoSaude { TipoPlanoSaude = XmlDeserializer.GetSafeEnumAttribute(node, "tipoPlanoSaude", TipoPlanoSaude.Medico) };
				// An operator's pay items: <evento id=".."/> children.
				if (terceiro is PlanoSaude)
					foreach (XmlNode evento in node.SelectNodes("evento"))
						((PlanoSaude)terceiro).IdsEventos.Add(XmlDeserializer.GetSafeUshortAttribute(evento, "id"));
				terceiro.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				terceiro.Codigo = XmlDeserializer.GetSafeUintAttribute(node, "codigo");
				terceiro.Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "");
				terceiro.TipoTerceiroTreinamento = XmlDeserializer.GetSafeEnumAttribute(node, "treinamento", TipoTerceiroTreinamento.Nenhum);
				terceiro.TipoInscricao = XmlDeserializer.GetSafeEnumAttribute(node, "tipoInscricao", TipoInscricao.Nenhum);
				terceiro.NumeroInscricao = XmlDeserializer.GetSafeAttribute(node, "inscricao", "");
				terceiro.Transporte = XmlDeserializer.GetSafeBoolAttribute(node, "transporte");
				terceiro.Motorista = XmlDeserializer.GetSafeBoolAttribute(node, "motorista");
				terceiro.Caracteristica = XmlDeserializer.GetSafeEnumAttribute(node, "caracteristica", TipoTerceiro.Nenhum);
				terceiro.TipoContribuinteIndividual = XmlDeserializer.GetSafeEnumAttribute(node, "contribuinteIndividual", TipoContribuinteIndividual.Nenhum);
				return terceiro;
			}

			protected override void Grava(XmlNode node, Terceiro terceiro)
			{
				XmlSerializer.UpdateAttribute(node, "id", terceiro.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", terceiro.Codigo);
				XmlSerializer.UpdateAttribute(node, "nome", terceiro.Nome ?? "");
				XmlSerializer.UpdateAttribute(node, "treinamento", terceiro.TipoTerceiroTreinamento);
				XmlSerializer.UpdateAttribute(node, "tipoInscricao", terceiro.TipoInscricao);
				XmlSerializer.UpdateAttribute(node, "inscricao", terceiro.NumeroInscricao ?? "");
				if (terceiro.Transporte)
					XmlSerializer.UpdateAttribute(node, "transporte", true);
				if (terceiro.Motorista)
					XmlSerializer.UpdateAttribute(node, "motorista", true);
				if (terceiro.Caracteristica != TipoTerceiro.Nenhum)
					XmlSerializer.UpdateAttribute(node, "caracteristica", terceiro.Caracteristica);
				if (terceiro.TipoContribuinteIndividual != TipoContribuinteIndividual.Nenhum)
					XmlSerializer.UpdateAttribute(node, "contribuinteIndividual", terceiro.TipoContribuinteIndividual);
			}

			protected override bool EhInclusao(Terceiro terceiro)
			{
				return terceiro.Id == 0;
			}

			protected override void SetId(Terceiro terceiro, long id)
			{
				terceiro.Id = (uint)id;
			}
		}

		private static TerceiroDataService instance;

		public static TerceiroDataService Instance
		{
			get { return instance ?? (instance = new TerceiroDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private TerceiroDataService()
		{
			cache = new XmlObjectCacheAllControl(new TerceiroCacheAssistant(), "terceiros", "terceiro", "id");
		}

		public Terceiro[] Busca(AbreEmpresaResult empresa)
		{
			return (Terceiro[])cache[ArquivoEmpresa(empresa, "terceiros.xml")].GetAll(typeof(Terceiro));
		}
	}
}
