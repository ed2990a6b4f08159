/*
 * Persists employee loans in each company's emprestimos.xml, each loan element carrying its
 * instalment deductions as desconto children. The nested assistant reads a node into an Emprestimo
 * with its Descontos list and writes the object back, converting month-year values through
 * Competencia in both directions. Busca hands the company's file path to the per-file cache and
 * returns all loans; the service itself is created once, on first use of Instance.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Data
{
	/// <summary>
	/// Os empréstimos a empregados em emprestimos.xml: &lt;emprestimos&gt; com um &lt;emprestimo id funcionario
	/// sequencia competencia pagamento valor parcelas inicioDesconto terminoDesconto&gt; ("MM/yyyy") por empréstimo,
	/// e dentro dele um &lt;desconto calculo competencia pagamento tipoFolha valor/&gt; por parcela descontada.
	/// </summary>
	public class EmprestimoDataService : RadarBaseDataService
	{
		private class EmprestimoCacheAssistant : CacheAssistant<Emprestimo>
		{
			protected override Emprestimo Le(XmlNode node)
			{
				Emprestimo emprestimo = new Emprestimo
				{
					Id = XmlDeserializer.GetSafeUintAttribute(node, "id"),
					IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "funcionario"),
					Sequencia = XmlDeserializer.GetSafeUshortAttribute(node, "sequencia"),
					Competencia = LeCompetencia(node, "competencia"),
					Pagamento = XmlDeserializer.GetSafeDateAttribute(node, "pagamento"),
					Valor = XmlDeserializer.GetSafeDecimalAttribute(node, "valor", 0),
					Parcelas = XmlDeserializer.GetSafeUshortAttribute(node, "parcelas"),
					InicioDesconto = LeCompetencia(node, "inicioDesconto"),
					TerminoDesconto = LeCompetencia(node, "terminoDesconto")
				};
				// Deductions are appended in document order; a missing tipoFolha reads as Mensal
				// and a missing valor as 0.
				foreach (XmlNode desconto in node.SelectNodes("desconto"))
				{
					emprestimo.Descontos.Add(new DescontoEmprestimo
					{
						IdCalculo = XmlDeserializer.GetSafeUintAttribute(desconto, "calculo"),
						Competencia = LeCompetencia(desconto, "competencia"),
						Pagamento = XmlDeserializer.GetSafeDateAttribute(desconto, "pagamento"),
						TipoFolha = XmlDeserializer.GetSafeEnumAttribute(desconto, "tipoFolha", TipoFolha.Mensal),
						Valor = XmlDeserializer.GetSafeDecimalAttribute(desconto, "valor", 0)
					});
				}
				return emprestimo;
			}

			/// <summary>
			/// Every month-year attribute is read through here, so a missing attribute reaches
			/// Competencia.Parse as an empty string.
			/// </summary>
			private static Competencia LeCompetencia(XmlNode node, string nome)
			{
				return Competencia.Parse(XmlDeserializer.GetSafeAttribute(node, nome, ""));
			}

			protected override void Grava(XmlNode node, Emprestimo emprestimo)
			{
				XmlSerializer.UpdateAttribute(node, "id", emprestimo.Id);
				XmlSerializer.UpdateAttribute(node, "funcionario", emprestimo.IdFuncionario);
				XmlSerializer.UpdateAttribute(node, "sequencia", emprestimo.Sequencia);
				XmlSerializer.UpdateAttribute(node, "competencia", Texto(emprestimo.Competencia));
				XmlSerializer.UpdateAttribute(node, "pagamento", emprestimo.Pagamento);
				XmlSerializer.UpdateAttribute(node, "valor", emprestimo.Valor);
				XmlSerializer.UpdateAttribute(node, "parcelas", emprestimo.Parcelas);
				XmlSerializer.UpdateAttribute(node, "inicioDesconto", Texto(emprestimo.InicioDesconto));
				XmlSerializer.UpdateAttribute(node, "terminoDesconto", Texto(emprestimo.TerminoDesconto));
				// Existing desconto children are dropped before the current Descontos are written,
				// so the node holds exactly the object's list; without this each save would add
				// the deductions again beside the old ones.
				XmlSerializer.RemoveChildElements(node, "desconto");
				foreach (DescontoEmprestimo desconto in emprestimo.Descontos)
				{
					XmlNode filho = XmlSerializer.CreateChildElement(node, "desconto");
					XmlSerializer.UpdateAttribute(filho, "calculo", desconto.IdCalculo);
					XmlSerializer.UpdateAttribute(filho, "competencia", Texto(desconto.Competencia));
					XmlSerializer.UpdateAttribute(filho, "pagamento", desconto.Pagamento);
					XmlSerializer.UpdateAttribute(filho, "tipoFolha", desconto.TipoFolha);
					XmlSerializer.UpdateAttribute(filho, "valor", desconto.Valor);
				}
			}

			/// <summary>
			/// Null and Competencia.MinValue both become an empty attribute, so an unset
			/// competência is stored as "" rather than as the text of the minimum value.
			/// </summary>
			private static string Texto(Competencia competencia)
			{
				return competencia == null || competencia == Competencia.MinValue ? "" : competencia.ToString();
			}

			/// <summary>
			/// Id 0 marks a loan not yet in the file; SetId narrows the long id it is handed to the
			/// uint Id.
			/// </summary>
			protected override bool EhInclusao(Emprestimo emprestimo)
			{
				return emprestimo.Id == 0;
			}

			protected override void SetId(Emprestimo emprestimo, long id)
			{
				emprestimo.Id = (uint)id;
			}
		}

		private static EmprestimoDataService instance;

		public static EmprestimoDataService Instance
		{
			get { return instance ?? (instance = new EmprestimoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private EmprestimoDataService()
		{
			// Root, per-record element and key attribute given to the cache follow the
			// emprestimos.xml layout.
			cache = new XmlObjectCacheAllControl(new EmprestimoCacheAssistant(), "emprestimos", "emprestimo", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "emprestimos.xml");
		}

		public Emprestimo[] Busca(AbreEmpresaResult empresa)
		{
			return (Emprestimo[])cache[LocalArquivo(empresa)].GetAll(typeof(Emprestimo));
		}
	}
}
