using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.eSocial.Registros;

namespace FPPainel
{
	/// <summary>
	/// A file of occupational-health (SST) eSocial records: the S-2210, S-2220 and S-2240 of a
	/// company, each with its events (&lt;sst&gt;&lt;registro tipo idRegistro&gt;&lt;evento .../&gt;).
	/// </summary>
	public static class ArquivoSST
	{
		public static readonly TipoRegistroeSocial[] Tipos = RegistroeSocial.RegistrosImportacaoSOC;

		/// <summary>Writes the company's SST records to the file; returns how many.</summary>
		public static int Exporta(AbreEmpresaResult empresa, string arquivo)
		{
			RegistroeSocial[] registros = new RegistroeSocialBiz(empresa).Busca(empresa, TipoGrupoRegistroeSocial.Todos).Where(r => Tipos.Contains(r.Tipo)).ToArray();
			new XElement("sst", new XAttribute("empresa", empresa.Empresa),
				registros.Select(r => new XElement("registro", new XAttribute("tipo", r.Tipo), new XAttribute("idRegistro", r.CodigoRegistro),
					r.Eventos.Select(e => new XElement("evento",
						new XAttribute("idHistorico", e.IdHistorico),
						new XAttribute("status", e.Status),
						new XAttribute("dataGeracao", e.DataGeracao.ToString("s", CultureInfo.InvariantCulture)),
						new XAttribute("idEvento", e.IDEvento),
						new XAttribute("nroRecibo", e.NroRecibo),
						new XAttribute("operacao", e.OperacaoeSocial)))))).Save(arquivo);
			return registros.Length;
		}

		/// <summary>
		/// Brings the file's SST records into the company: a record it lacks is added, one it has
		/// gets the events whose Id it lacks. A worker the company does not have is told. Returns
		/// how many events were migrated.
		/// </summary>
		public static int Migra(AbreEmpresaResult empresa, string arquivo, IList<string> ocorrencias)
		{
			RegistroeSocialBiz biz = new RegistroeSocialBiz(empresa);
			List<RegistroeSocial> existentes = biz.Busca(empresa, TipoGrupoRegistroeSocial.Todos).ToList();
			HashSet<uint> funcionarios = new HashSet<uint>(new ELDETEC.Radar.Biz.FuncionarioBiz(empresa).Busca().Select(f => f.Id));
			int migrados = 0;
			foreach (XElement elemento in XElement.Load(arquivo).Elements("registro"))
			{
				TipoRegistroeSocial tipo = EnumHelper.Parse<TipoRegistroeSocial>((string)elemento.Attribute("tipo"));
				string codigo = (string)elemento.Attribute("idRegistro");
				VinculoeSocial vinculo = VinculoeSocial.Parse(codigo);
				if (!Tipos.Contains(tipo) || vinculo.Tipo != TipoIdRegistroeSocial.Funcionario || !funcionarios.Contains(vinculo.Id))
				{
					ocorrencias.Add(string.Format("{0} {1}: empregado ou evento não encontrado na empresa.", RegistroeSocial.GetCodigoTipoEvento(tipo), codigo));
					continue;
				}
				RegistroeSocial registro = existentes.FirstOrDefault(r => r.Tipo == tipo && r.CodigoRegistro == codigo)
					?? new RegistroeSocial { Tipo = tipo, CodigoRegistro = codigo, IdRegistro = vinculo, Empresa = empresa.Empresa };
				int antes = registro.Eventos.Count;
				foreach (XElement e in elemento.Elements("evento"))
				{
					string id = (string)e.Attribute("idEvento") ?? string.Empty;
					if (id.Length > 0 && registro.Eventos.Any(ev => ev.IDEvento == id))
						continue;
					registro.Eventos.Add(new EventoeSocial
					{
						IdHistorico = (ushort)(registro.Eventos.Select(ev => (int)ev.IdHistorico).DefaultIfEmpty(0).Max() + 1),
						Tipo = tipo,
						Status = EnumHelper.Parse<StatusRegistroeSocial>((string)e.Attribute("status")),
						DataGeracao = DateTime.Parse((string)e.Attribute("dataGeracao"), CultureInfo.InvariantCulture),
						IDEvento = id,
						NroRecibo = (string)e.Attribute("nroRecibo") ?? string.Empty,
						OperacaoeSocial = EnumHelper.Parse<TipoOperacaoeSocial>((string)e.Attribute("operacao") ?? "Inclusao")
					});
				}
				if (registro.Eventos.Count == antes)
					continue;
				migrados += registro.Eventos.Count - antes;
				biz.GravaRegistro(ref registro, null);
				if (!existentes.Contains(registro))
					existentes.Add(registro);
			}
			return migrados;
		}
	}
}
