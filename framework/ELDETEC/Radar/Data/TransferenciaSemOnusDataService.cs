/*
 * Keeps each company's employee transfers in one XML file. Each transfer stores its transferred
 * employees and code mappings as child elements. Reading builds the transfer and creates one
 * FuncionarioTransferido per funcionario child, taking the origin employee's earlier data from an
 * optional rollback. It then creates one ItemDePara per dePara child. Writing updates the
 * transfer's attributes, drops its funcionario and dePara children, and appends new ones built
 * directly with the DOM. The int Id is the key for Le, Grava and Exclui.
 */
using System.Linq;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// The transfers of employees (FPTransf) in transferencias.xml: &lt;transferencia id data tipo
	/// geracao origem destino empresaDestino&gt;, with a &lt;funcionario origem destino ficha cargo
	/// departamento centroCusto escala sindicato&gt; per employee (its &lt;rollback&gt; the origin
	/// employee as it was) and a &lt;dePara tipo origem destino/&gt; per code mapped to another company.
	/// </summary>
	public class TransferenciaSemOnusDataService : RadarBaseDataService
	{
		private class TransferenciaCacheAssistant : CacheAssistant<TransferenciaSemOnus>
		{
			protected override TransferenciaSemOnus Le(XmlNode node)
			{
				TransferenciaSemOnus t = new TransferenciaSemOnus
				{
					Id = XmlDeserializer.GetSafeIntAttribute(node, "id"),
					DataTransferencia = XmlDeserializer.GetSafeDateTimeAttribute(node, "data"),
					TipoTransferencia = XmlDeserializer.GetSafeEnumAttribute(node, "tipo", TipoTransferencia.Filial),
					TipoGeracaoTransferencia = XmlDeserializer.GetSafeEnumAttribute(node, "geracao", TipoGeracaoTransferencia.Normal),
					IdOrigem = XmlDeserializer.GetSafeUshortAttribute(node, "origem"),
					IdDestino = XmlDeserializer.GetSafeUshortAttribute(node, "destino"),
					EmpresaDestino = XmlDeserializer.GetSafeAttribute(node, "empresaDestino", "")
				};
				// Employees are added in document order.
				foreach (XmlNode f in node.SelectNodes("funcionario"))
				{
					FuncionarioTransferido ft = new FuncionarioTransferido
					{
						IdFuncionarioOrigem = XmlDeserializer.GetSafeUintAttribute(f, "origem"),
						IdFuncionarioDestino = XmlDeserializer.GetSafeUintAttribute(f, "destino"),
						NovaFicha = XmlDeserializer.GetSafeUintAttribute(f, "ficha"),
						IdCargoDestino = XmlDeserializer.GetSafeUshortAttribute(f, "cargo"),
						IdDeptoDestino = XmlDeserializer.GetSafeUshortAttribute(f, "departamento"),
						IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(f, "centroCusto"),
						IdEscala = XmlDeserializer.GetSafeUshortAttribute(f, "escala"),
						IdSindicato = XmlDeserializer.GetSafeUshortAttribute(f, "sindicato")
					};
					// Only the first rollback child is read. Without one, FuncionarioRollback is
					// not assigned.
					XmlNode r = f.SelectSingleNode("rollback");
					// The rollback element holds no id, so the restored employee takes the origin
					// employee's id.
					if (r != null)
						ft.FuncionarioRollback = new Funcionario
						{
							Id = ft.IdFuncionarioOrigem,
							IdFilial = XmlDeserializer.GetSafeUshortAttribute(r, "filial"),
							IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(r, "centroCusto"),
							IdCargo = XmlDeserializer.GetSafeUshortAttribute(r, "cargo"),
							IdDepartamento = XmlDeserializer.GetSafeUshortAttribute(r, "departamento"),
							IdEscala = XmlDeserializer.GetSafeUshortAttribute(r, "escala"),
							IdSindicato = XmlDeserializer.GetSafeUshortAttribute(r, "sindicato"),
							NumeroFicha = XmlDeserializer.GetSafeUintAttribute(r, "ficha"),
							DataDemissao = XmlDeserializer.GetSafeDateTimeAttribute(r, "demissao")
						};
					t.FuncionariosTransferidos.Add(ft);
				}
				// A missing tipo reads as Cargo. origem goes to the constructor, and destino is
				// set afterwards.
				foreach (XmlNode d in node.SelectNodes("dePara"))
					t.ItensDePara.Add(new ItemDePara(XmlDeserializer.GetSafeUintAttribute(d, "origem"), XmlDeserializer.GetSafeEnumAttribute(d, "tipo", TipoItemDePara.Cargo))
						{ IdDestino = XmlDeserializer.GetSafeUintAttribute(d, "destino") });
				return t;
			}

			protected override void Grava(XmlNode node, TransferenciaSemOnus t)
			{
				XmlSerializer.UpdateAttribute(node, "id", t.Id);
				XmlSerializer.UpdateAttribute(node, "data", t.DataTransferencia);
				XmlSerializer.UpdateAttribute(node, "tipo", t.TipoTransferencia);
				XmlSerializer.UpdateAttribute(node, "geracao", t.TipoGeracaoTransferencia);
				XmlSerializer.UpdateAttribute(node, "origem", t.IdOrigem);
				XmlSerializer.UpdateAttribute(node, "destino", t.IdDestino);
				XmlSerializer.UpdateAttribute(node, "empresaDestino", t.EmpresaDestino ?? "");
				// The matches are copied to an array before removal so that removing nodes does
				// not disturb the list being enumerated. Children with other names are kept.
				foreach (XmlNode filho in node.SelectNodes("funcionario|dePara").Cast<XmlNode>().ToArray())
					node.RemoveChild(filho);
				// New elements must be created by the document that owns the record node before
				// they can be appended to it.
				XmlDocument doc = node.OwnerDocument;
				foreach (FuncionarioTransferido ft in t.FuncionariosTransferidos)
				{
					XmlElement f = doc.CreateElement("funcionario");
					// Values are written with ToString: ids as plain digits and enums by member
					// name.
					f.SetAttribute("origem", ft.IdFuncionarioOrigem.ToString());
					f.SetAttribute("destino", ft.IdFuncionarioDestino.ToString());
					f.SetAttribute("ficha", ft.NovaFicha.ToString());
					f.SetAttribute("cargo", ft.IdCargoDestino.ToString());
					f.SetAttribute("departamento", ft.IdDeptoDestino.ToString());
					f.SetAttribute("centroCusto", ft.IdCentroCusto.ToString());
					f.SetAttribute("escala", ft.IdEscala.ToString());
					f.SetAttribute("sindicato", ft.IdSindicato.ToString());
					Funcionario r = ft.FuncionarioRollback;
					if (r != null)
					{
						XmlElement rollback = doc.CreateElement("rollback");
						rollback.SetAttribute("filial", r.IdFilial.ToString());
						rollback.SetAttribute("centroCusto", r.IdCentroCusto.ToString());
						rollback.SetAttribute("cargo", r.IdCargo.ToString());
						rollback.SetAttribute("departamento", r.IdDepartamento.ToString());
						rollback.SetAttribute("escala", r.IdEscala.ToString());
						rollback.SetAttribute("sindicato", r.IdSindicato.ToString());
						rollback.SetAttribute("ficha", r.NumeroFicha.ToString());
						// A MinValue dismissal date is left out. Any other date uses the sortable
						// "s" format, yyyy-MM-ddTHH:mm:ss.
						if (r.DataDemissao != System.DateTime.MinValue)
							rollback.SetAttribute("demissao", r.DataDemissao.ToString("s"));
						f.AppendChild(rollback);
					}
					// Each employee element is appended after its rollback child is in place, in
					// FuncionariosTransferidos order.
					node.AppendChild(f);
				}
				// Mappings are appended after all employee elements, in ItensDePara order.
				foreach (ItemDePara item in t.ItensDePara)
				{
					XmlElement d = doc.CreateElement("dePara");
					d.SetAttribute("tipo", item.TipoObjDePara.ToString());
					d.SetAttribute("origem", item.IdOrigem.ToString());
					d.SetAttribute("destino", item.IdDestino.ToString());
					node.AppendChild(d);
				}
			}

			protected override bool EhInclusao(TransferenciaSemOnus t)
			{
				// Id 0 marks a transfer not yet in the file.
				return t.Id == 0;
			}

			protected override void SetId(TransferenciaSemOnus t, long id)
			{
				// Stores the id handed over by the base class in the int Id.
				t.Id = (int)id;
			}
		}

		private static TransferenciaSemOnusDataService instance;

		public static TransferenciaSemOnusDataService Instance
		{
			get { return instance ?? (instance = new TransferenciaSemOnusDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private TransferenciaSemOnusDataService()
		{
			cache = new XmlObjectCacheAllControl(new TransferenciaCacheAssistant(), "transferencias", "transferencia", "id");
		}

		public TransferenciaSemOnus[] Busca(AbreEmpresaResult empresa)
		{
			return (TransferenciaSemOnus[])cache[ArquivoEmpresa(empresa, "transferencias.xml")].GetAll(typeof(TransferenciaSemOnus));
		}

		public TransferenciaSemOnus Le(AbreEmpresaResult empresa, int id)
		{
			return (TransferenciaSemOnus)cache[ArquivoEmpresa(empresa, "transferencias.xml")].Get(id);
		}

		/// <summary>A new transfer (Id 0) gets the next number.</summary>
		public void Grava(AbreEmpresaResult empresa, TransferenciaSemOnus transferencia)
		{
			cache[ArquivoEmpresa(empresa, "transferencias.xml")].Save(transferencia.Id, transferencia);
		}

		public bool Exclui(AbreEmpresaResult empresa, int id)
		{
			// Returns the result Delete reports for this id.
			return cache[ArquivoEmpresa(empresa, "transferencias.xml")].Delete(id);
		}
	}
}
