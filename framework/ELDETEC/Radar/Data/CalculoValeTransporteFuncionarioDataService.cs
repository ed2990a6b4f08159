/*
 * Keeps each employee's result within a vale-transporte calculation as an XML record, linked to
 * the calculation through idCalculo and to the employee through idFuncionario. The nested
 * assistant maps a calculoFuncionario element to the result object and back, including one linha
 * child per calculated transport line with its dates, quantity and fare. The service resolves the
 * company's file and passes listing, saving and deletion to the cache entry for that path.
 */
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Os resultados dos empregados nos cálculos de vale-transporte em
	/// calculosValeTransporteFuncionario.xml: &lt;calculoFuncionario id idCalculo idFuncionario&gt; por
	/// empregado e cálculo, as linhas calculadas em &lt;linha linha deslocamento inicio termino
	/// quantidade tarifa&gt;.
	/// </summary>
	public class CalculoValeTransporteFuncionarioDataService : RadarBaseDataService
	{
		private class CalculoValeTransporteFuncionarioCacheAssistant : CacheAssistant<CalculoValeTransporteFuncionario>
		{
			protected override CalculoValeTransporteFuncionario Le(XmlNode node)
			{
				CalculoValeTransporteFuncionario calculo = new CalculoValeTransporteFuncionario();
				calculo.Id = XmlDeserializer.GetSafeUintAttribute(node, "id");
				// The file attribute is named idCalculo but fills IdCalculoValeTransporte, the Id
				// of the calculation this result belongs to.
				calculo.IdCalculoValeTransporte = XmlDeserializer.GetSafeUintAttribute(node, "idCalculo");
				calculo.IdFuncionario = XmlDeserializer.GetSafeUintAttribute(node, "idFuncionario");
				// Each linha child becomes one calculated line, added in document order. Missing
				// attributes fall back to the reader defaults: deslocamento to
				// TipoDeslocamento.Nenhum and tarifa to 0.
				foreach (XmlNode l in node.SelectNodes("linha"))
				{
					calculo.AdicionaLinhaCalculada(new LinhaTransporteCalculada
					{
						IdLinhaTransporte = XmlDeserializer.GetSafeUshortAttribute(l, "linha"),
						TipoDeslocamento = XmlDeserializer.GetSafeEnumAttribute(l, "deslocamento", TipoDeslocamento.Nenhum),
						Inicio = XmlDeserializer.GetSafeDateAttribute(l, "inicio"),
						Termino = XmlDeserializer.GetSafeDateAttribute(l, "termino"),
						Quantidade = XmlDeserializer.GetSafeUshortAttribute(l, "quantidade"),
						ValorTarifa = XmlDeserializer.GetSafeDecimalAttribute(l, "tarifa", 0)
					});
				}
				return calculo;
			}

			protected override void Grava(XmlNode node, CalculoValeTransporteFuncionario calculo)
			{
				XmlSerializer.UpdateAttribute(node, "id", calculo.Id);
				XmlSerializer.UpdateAttribute(node, "idCalculo", calculo.IdCalculoValeTransporte);
				XmlSerializer.UpdateAttribute(node, "idFuncionario", calculo.IdFuncionario);
				// The old linha children are removed before the current lines are written, so
				// lines taken off the object disappear from the file and a second save does not
				// duplicate any line.
				XmlSerializer.RemoveChildElements(node, "linha");
				foreach (LinhaTransporteCalculada linha in calculo.GetLinhasCalculadas())
				{
					XmlNode l = XmlSerializer.CreateChildElement(node, "linha");
					XmlSerializer.UpdateAttribute(l, "linha", linha.IdLinhaTransporte);
					// The enum is written with the same UpdateAttribute call as the numbers, and
					// Le reads it back with GetSafeEnumAttribute, so both must use the same text
					// form.
					XmlSerializer.UpdateAttribute(l, "deslocamento", linha.TipoDeslocamento);
					XmlSerializer.UpdateAttribute(l, "inicio", linha.Inicio);
					XmlSerializer.UpdateAttribute(l, "termino", linha.Termino);
					XmlSerializer.UpdateAttribute(l, "quantidade", linha.Quantidade);
					XmlSerializer.UpdateAttribute(l, "tarifa", linha.ValorTarifa);
				}
			}

			protected override bool EhInclusao(CalculoValeTransporteFuncionario calculo)
			{
				// A record with Id 0 is treated as new.
				return calculo.Id == 0;
			}

			protected override void SetId(CalculoValeTransporteFuncionario calculo, long id)
			{
				// The long id from the cache is cast to the uint Id that Le reads back.
				calculo.Id = (uint)id;
			}
		}

		private static CalculoValeTransporteFuncionarioDataService instance;

		public static CalculoValeTransporteFuncionarioDataService Instance
		{
			// Single instance, created on first access.
			get { return instance ?? (instance = new CalculoValeTransporteFuncionarioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private CalculoValeTransporteFuncionarioDataService()
		{
			// These names must match the root, record element and key attribute that Grava writes.
			cache = new XmlObjectCacheAllControl(new CalculoValeTransporteFuncionarioCacheAssistant(), "calculosValeTransporteFuncionario", "calculoFuncionario", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "calculosValeTransporteFuncionario.xml");
		}

		public CalculoValeTransporteFuncionario[] Busca(AbreEmpresaResult empresa)
		{
			// Returns every stored result of the company across all calculations; no filtering by
			// calculation or employee happens here.
			return (CalculoValeTransporteFuncionario[])cache[LocalArquivo(empresa)].GetAll(typeof(CalculoValeTransporteFuncionario));
		}

		/// <summary>A new result (Id 0) gets the next free id.</summary>
		public void Grava(AbreEmpresaResult empresa, CalculoValeTransporteFuncionario calculo)
		{
			cache[LocalArquivo(empresa)].Save(calculo.Id, calculo);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			// Deletes by the record's own Id, not by calculation id or employee id.
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
