/*
 * Keeps each company's third parties in one XML file and rebuilds each one as the subclass its
 * attributes call for. Reading first chooses the class, then fills the common attributes, and
 * finally reads the fields only that subclass has. Writing updates the common attributes and adds
 * those of the subclass the object belongs to. Several flags and enums are written only when set.
 * Busca returns every record, and Grava saves by Id.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Terceiros da empresa em terceiros.xml: &lt;terceiro id codigo nome treinamento tipoInscricao
	/// inscricao transporte motorista caracteristica contribuinteIndividual&gt; (treinamento: Escola ou Instrutor); an operator of health plans has tipoPlanoSaude
	/// and its pay items in &lt;evento id&gt; children; a work cooperative, valorBrutoConsiderar.
	/// </summary>
	public class TerceiroDataService : RadarBaseDataService
	{
		private class TerceiroCacheAssistant : CacheAssistant<Terceiro>
		{
			/// <summary>
			/// The presence of tipoPlanoSaude alone selects PlanoSaude, whatever caracteristica
			/// says; otherwise Novo picks the class from caracteristica. The common attributes are
			/// read only after the class is fixed, so every subclass gets them the same way.
			/// </summary>
			protected override Terceiro Le(XmlNode node)
			{
				// An operator of health plans (FPBeneficio's suppliers) also says what its plans cover.
				Terceiro terceiro = node.Attributes["tipoPlanoSaude"] == null ? Novo(node)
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
				// Read here as well as in Novo; Novo only uses it to choose the class.
				terceiro.Caracteristica = XmlDeserializer.GetSafeEnumAttribute(node, "caracteristica", TipoTerceiro.Nenhum);
				terceiro.TipoContribuinteIndividual = XmlDeserializer.GetSafeEnumAttribute(node, "contribuinteIndividual", TipoContribuinteIndividual.Nenhum);
				// The as cast gives null for any other class, and LeContribuinte then returns at
				// once.
				LeContribuinte(node, terceiro as ContribuinteIndividual);
				// A missing valorBrutoConsiderar reads as 1.
				if (terceiro is CooperativaTrabalho)
					((CooperativaTrabalho)terceiro).ValorBrutoConsiderar = XmlDeserializer.GetSafeDecimalAttribute(node, "valorBrutoConsiderar", 1m);
				return terceiro;
			}

			/// <summary>The class of the third party's characteristic: an individual contributor, a work cooperative, a rural producer, or a plain one.</summary>
			private static Terceiro Novo(XmlNode node)
			{
				TipoTerceiro caracteristica = XmlDeserializer.GetSafeEnumAttribute(node, "caracteristica", TipoTerceiro.Nenhum);
				// The checks run in order, and the first match decides the class.
				if (caracteristica == TipoTerceiro.Contribuinte_Individual)
					return new ContribuinteIndividual();
				if (caracteristica == TipoTerceiro.ProdutorRural)
					return new ProdutorRural();
				// && binds tighter than ||, so the mask test applies only to characteristics other
				// than Outros. The medical and dental cooperatives always qualify. HasFlag is true
				// when every bit of caracteristica is set in TiposTerceirosCooperativasTrabalho.
				if (caracteristica != TipoTerceiro.Outros && Terceiro.TiposTerceirosCooperativasTrabalho.HasFlag(caracteristica)
					|| caracteristica == TipoTerceiro.CooperativaTrabalhoMedico || caracteristica == TipoTerceiro.CooperativaTrabalhoOdontologico)
					return new CooperativaTrabalho();
				// Anything not matched above gets the plain class.
				return new Terceiro();
			}

			/// <summary>An individual contributor's categoria, departamento, dataCEI, transportador and &lt;dependente nome nascimento dependenteIR fimIR&gt; children.</summary>
			private static void LeContribuinte(XmlNode node, ContribuinteIndividual ci)
			{
				if (ci == null)
					return;
				ci.CodigoCategoria = XmlDeserializer.GetSafeUshortAttribute(node, "categoria");
				ci.IdDepartamento = XmlDeserializer.GetSafeUshortAttribute(node, "departamento");
				ci.DataCEI = XmlDeserializer.GetSafeDateAttribute(node, "dataCEI");
				// A missing transportador reads as Cargas.
				ci.TipoTransportador = XmlDeserializer.GetSafeEnumAttribute(node, "transportador", TipoTransportadorAutonomo.Cargas);
				// Dependents are numbered 1, 2, 3 and so on in document order. The file stores no
				// id for them, so a dependent's Id only reflects its position among the dependente
				// children.
				uint id = 0;
				foreach (XmlNode d in node.SelectNodes("dependente"))
					ci.Dependentes.Add(new ELDETEC.Radar.Folha.Objetos.Dependente
					{
						Id = ++id,
						Nome = XmlDeserializer.GetSafeAttribute(d, "nome", ""),
						DataNascimento = XmlDeserializer.GetSafeDateAttribute(d, "nascimento"),
						DependenteIR = XmlDeserializer.GetSafeBoolAttribute(d, "dependenteIR"),
						DataFimLimiteIR = XmlDeserializer.GetSafeDateAttribute(d, "fimIR")
					});
			}

			protected override void Grava(XmlNode node, Terceiro terceiro)
			{
				XmlSerializer.UpdateAttribute(node, "id", terceiro.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", terceiro.Codigo);
				XmlSerializer.UpdateAttribute(node, "nome", terceiro.Nome ?? "");
				XmlSerializer.UpdateAttribute(node, "treinamento", terceiro.TipoTerceiroTreinamento);
				XmlSerializer.UpdateAttribute(node, "tipoInscricao", terceiro.TipoInscricao);
				XmlSerializer.UpdateAttribute(node, "inscricao", terceiro.NumeroInscricao ?? "");
				// transporte and motorista are written only when true, matching Le, where a
				// missing flag reads as false.
				if (terceiro.Transporte)
					XmlSerializer.UpdateAttribute(node, "transporte", true);
				if (terceiro.Motorista)
					XmlSerializer.UpdateAttribute(node, "motorista", true);
				// Nenhum, the value Le uses for a missing attribute, is left out.
				if (terceiro.Caracteristica != TipoTerceiro.Nenhum)
					XmlSerializer.UpdateAttribute(node, "caracteristica", terceiro.Caracteristica);
				if (terceiro.TipoContribuinteIndividual != TipoContribuinteIndividual.Nenhum)
					XmlSerializer.UpdateAttribute(node, "contribuinteIndividual", terceiro.TipoContribuinteIndividual);
				ContribuinteIndividual ci = terceiro as ContribuinteIndividual;
				// Individual-contributor fields are written only when set; a zero code or a
				// MinValue date leaves the attribute out.
				if (ci != null && ci.CodigoCategoria != 0)
					XmlSerializer.UpdateAttribute(node, "categoria", ci.CodigoCategoria);
				if (ci != null && ci.IdDepartamento != 0)
					XmlSerializer.UpdateAttribute(node, "departamento", ci.IdDepartamento);
				if (ci != null && ci.DataCEI != System.DateTime.MinValue)
					XmlSerializer.UpdateAttribute(node, "dataCEI", ci.DataCEI);
				CooperativaTrabalho cooperativa = terceiro as CooperativaTrabalho;
				// Always written for a cooperative, including the default of 1.
				if (cooperativa != null)
					XmlSerializer.UpdateAttribute(node, "valorBrutoConsiderar", cooperativa.ValorBrutoConsiderar);
				PlanoSaude plano = terceiro as PlanoSaude;
				if (plano != null)
				{
					XmlSerializer.UpdateAttribute(node, "tipoPlanoSaude", plano.TipoPlanoSaude);
					// The event children are replaced as a whole and written in IdsEventos order.
					XmlSerializer.RemoveChildElements(node, "evento");
					foreach (ushort idEvento in plano.IdsEventos)
						XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "evento"), "id", idEvento);
				}
			}

			protected override bool EhInclusao(Terceiro terceiro)
			{
				// Id 0 marks a third party not yet in the file.
				return terceiro.Id == 0;
			}

			protected override void SetId(Terceiro terceiro, long id)
			{
				// Stores the id handed over by the base class in the uint Id.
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
			// Returned unsorted, in the cache's order.
			return (Terceiro[])cache[ArquivoEmpresa(empresa, "terceiros.xml")].GetAll(typeof(Terceiro));
		}

		/// <summary>A new third party (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, Terceiro terceiro)
		{
			cache[ArquivoEmpresa(empresa, "terceiros.xml")].Save(terceiro.Id, terceiro);
		}
	}
}
