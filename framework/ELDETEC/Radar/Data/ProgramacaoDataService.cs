/*
 * Keeps each company's schedule and timetable programmings in its own programacoes.xml, through a
 * per-file cache that hands whole records to the nested assistant. The assistant turns one
 * <programacao> element into a Programacao and back. The service only picks the file from the
 * company and forwards list, save and delete calls keyed by Id. A record with Id 0 is treated as
 * new and gets its id back through SetId.
 */
using System.Xml;
using WK;
using WK.Xml;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Programações de escala e de horário da empresa em programacoes.xml: &lt;programacoes&gt; com
	/// uma &lt;programacao id=".." tipo escala turma horario dataInicial dataFinal historico&gt; por
	/// programação, e dentro dela um &lt;funcionario id=".."/&gt; por empregado e um
	/// &lt;complemento texto=".."/&gt; por complemento do histórico.
	/// </summary>
	public class ProgramacaoDataService : RadarBaseDataService
	{
		/// <summary>
		/// Used through the base CacheAssistant. For reading, the base parses the element string
		/// and calls Le. For writing, it parses the stored element, calls Grava and returns the
		/// node's outer XML.
		/// </summary>
		private class ProgramacaoCacheAssistant : CacheAssistant<Programacao>
		{
			protected override Programacao Le(XmlNode node)
			{
				Programacao p = new Programacao();
				p.Id = (uint)XmlDeserializer.GetSafeIntAttribute(node, "id");
				p.Tipo = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoProgramacao.Nenhum);
				p.IdEscala = XmlDeserializer.GetSafeUshortAttribute(node, "escala");
				p.TipoTurmaEscala = XmlDeserializer.GetSafeEnumAttribute(node, "turma", TipoTurma.Nenhum);
				p.IdHorario = XmlDeserializer.GetSafeUshortAttribute(node, "horario");
				p.DataInicial = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataInicial");
				p.DataFinal = XmlDeserializer.GetSafeDateTimeAttribute(node, "dataFinal");
				p.IdHistorico = XmlDeserializer.GetSafeUshortAttribute(node, "historico");
				// Each <funcionario> child adds one employee id in document order, and Grava
				// writes them back in the list's order.
				foreach (XmlNode funcionario in node.SelectNodes("funcionario"))
					p.IdsFuncionarios.Add((uint)XmlDeserializer.GetSafeIntAttribute(funcionario, "id"));
				foreach (XmlNode complemento in node.SelectNodes("complemento"))
					p.ComplementoHistorico.Itens.Add(XmlDeserializer.GetSafeAttribute(complemento, "texto", ""));
				return p;
			}

			protected override void Grava(XmlNode node, Programacao p)
			{
				XmlSerializer.UpdateAttribute(node, "id", p.Id);
				XmlSerializer.UpdateAttribute(node, "tipo", p.Tipo);
				XmlSerializer.UpdateAttribute(node, "escala", p.IdEscala);
				XmlSerializer.UpdateAttribute(node, "turma", p.TipoTurmaEscala);
				XmlSerializer.UpdateAttribute(node, "horario", p.IdHorario);
				XmlSerializer.UpdateAttribute(node, "dataInicial", p.DataInicial);
				XmlSerializer.UpdateAttribute(node, "dataFinal", p.DataFinal);
				XmlSerializer.UpdateAttribute(node, "historico", p.IdHistorico);
				// Old children are removed first because the node handed in can be the current
				// element. Without this, cutting a list from 3 employees to 2 would still leave
				// the third, and the rewritten ids would be added after the old ones.
				XmlSerializer.RemoveChildElements(node, "funcionario");
				foreach (uint id in p.IdsFuncionarios)
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "funcionario"), "id", id);
				XmlSerializer.RemoveChildElements(node, "complemento");
				foreach (string texto in p.ComplementoHistorico.Itens)
					XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(node, "complemento"), "texto", texto);
			}

			protected override bool EhInclusao(Programacao p)
			{
				return p.Id == 0;
			}

			protected override void SetId(Programacao p, long id)
			{
				p.Id = (uint)id;
			}
		}

		private static ProgramacaoDataService instance;

		public static ProgramacaoDataService Instance
		{
			// Created on first access and kept in a static field, so every caller shares the one
			// cache.
			get { return instance ?? (instance = new ProgramacaoDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private ProgramacaoDataService()
		{
			// The names passed are the root, record and key names of the file layout described
			// above.
			cache = new XmlObjectCacheAllControl(new ProgramacaoCacheAssistant(), "programacoes", "programacao", "id");
		}

		private static string LocalArquivo(AbreEmpresaResult empresa)
		{
			return ArquivoEmpresa(empresa, "programacoes.xml");
		}

		public Programacao[] Busca(AbreEmpresaResult empresa)
		{
			return (Programacao[])cache[LocalArquivo(empresa)].GetAll(typeof(Programacao));
		}

		/// <summary>Uma programação nova (Id 0) recebe o próximo id livre.</summary>
		public void Grava(AbreEmpresaResult empresa, Programacao programacao)
		{
			cache[LocalArquivo(empresa)].Save(programacao.Id, programacao);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[LocalArquivo(empresa)].Delete(id);
		}
	}
}
