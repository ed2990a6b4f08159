/*
 * Keeps reinstatement records in an XML file in the company's data folder, and keeps the employee
 * record and the matching termination in step with them. Busca reads every record and filters it
 * by the competência of its date. Grava checks the date against the lock month and the movement
 * period. For a new record it then reads the dismissed employee, copies his dismissal date into
 * the record, clears that date on the employee and marks the termination, and saves the
 * reinstatement file last. Exclui reverses these steps using the dismissal date kept in the stored
 * element.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The reinstatements of dismissed employees (FPReinteg, reintegracoes.xml: &lt;reintegracao id
	/// idFuncionario data dataDemissao&gt;). Grava makes the employee active again (the dismissal
	/// date cleared, his termination in rescisoes.xml marked reintegrada); Exclui dismisses him
	/// again on the date kept and unmarks the termination.
	/// </summary>
	public class ReintegracaoBiz : BaseBiz, IDisposable
	{
		public ReintegracaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>
		/// The name is appended by plain concatenation, not Path.Combine, so the folder string
		/// returned must already end in a path separator.
		/// </summary>
		private string Arquivo(string nome)
		{
			return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + nome;
		}

		private XDocument Carrega()
		{
			string arquivo = Arquivo("reintegracoes.xml");
			// A missing file reads as an empty root, so Busca returns an empty array and the first
			// Grava creates the file.
			return File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("reintegracoes"));
		}

		public Reintegracao[] Busca(ReintegracaoFiltro filtro)
		{
			// The attributes are cast to non-nullable types, so every element must carry id,
			// idFuncionario, data and dataDemissao.
			return Carrega().Root.Elements("reintegracao").Select(e => new Reintegracao
			{
				Id = (uint)e.Attribute("id"),
				IdFuncionario = (uint)e.Attribute("idFuncionario"),
				Data = (DateTime)e.Attribute("data"),
				DataDemissao = (DateTime)e.Attribute("dataDemissao")
			}).Where(r => Dentro(new Competencia(r.Data), filtro.CompetenciaInicial, filtro.CompetenciaFinal)).OrderBy(r => r.Data).ToArray();
		}

		/// <summary>
		/// A null or MinValue bound leaves that side open; with only inicial set, every competência
		/// from inicial on passes.
		/// </summary>
		private static bool Dentro(Competencia valor, Competencia inicial, Competencia final)
		{
			return (inicial == null || inicial == Competencia.MinValue || valor >= inicial)
				&& (final == null || final == Competencia.MinValue || valor <= final);
		}

		/// <summary>
		/// Saves the reinstatement. A new one needs a dismissed employee and a date after the
		/// dismissal, inside the movement period and after the locked month.
		/// </summary>
		public void Grava(ref Reintegracao reintegracao)
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			// These checks run before the record is looked up, so an edit must also fall inside
			// the current limits. BloquearAte.DataFinal is the last day of the locked month, so a
			// date on that day is refused.
			if (reintegracao.Data <= periodo.BloquearAte.DataFinal)
				throw new WKConsistenciaException(string.Format("A data da reintegração deve ser posterior ao mês/ano de bloqueio de lançamentos ({0}).", periodo.BloquearAte));
			if (reintegracao.Data < periodo.InicioMovimentacao.DataInicial || reintegracao.Data > periodo.TerminoMovimentacao.DataFinal)
				throw new WKConsistenciaException(string.Format("A data da reintegração deve estar no período de movimentação ({0} a {1}).", periodo.InicioMovimentacao, periodo.TerminoMovimentacao));

			uint id = reintegracao.Id;
			XDocument doc = Carrega();
			// The id != 0 guard makes a record with Id 0 count as new, even if an element with id
			// 0 exists.
			XElement elemento = doc.Root.Elements("reintegracao").FirstOrDefault(e => id != 0 && (uint)e.Attribute("id") == id);
			if (elemento == null)
			{
				Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, reintegracao.IdFuncionario);
				if (funcionario == null)
					throw new WKConsistenciaException(string.Format("Empregado {0} não encontrado.", reintegracao.IdFuncionario));
				if (funcionario.DataDemissao == DateTime.MinValue)
					throw new WKConsistenciaException("O empregado não está demitido.");
				// Strictly after: a reinstatement on the dismissal day itself is refused.
				if (reintegracao.Data <= funcionario.DataDemissao)
					throw new WKConsistenciaException(string.Format("A data da reintegração deve ser posterior à demissão ({0:dd/MM/yyyy}).", funcionario.DataDemissao));
				// The date is copied before it is cleared on the employee, because Exclui and
				// MarcaRescisao find the termination and restore the dismissal from this value.
				reintegracao.DataDemissao = funcionario.DataDemissao;
				// Highest stored id plus one, or 1 for an empty file; for example, ids 1, 2 and 5
				// give 6.
				reintegracao.Id = doc.Root.Elements("reintegracao").Select(e => (uint)e.Attribute("id")).DefaultIfEmpty(0u).Max() + 1;
				elemento = new XElement("reintegracao");
				doc.Root.Add(elemento);
				// MinValue is what the check above reads as not dismissed, so the employee cannot
				// be reinstated again until this record is deleted.
				funcionario.DataDemissao = DateTime.MinValue;
				FuncionarioDataService.Instance.Grava(Empresa, funcionario);
				MarcaRescisao(reintegracao, true);
			}
			else
			{
				// On edit, the employee and the dismissal date come from the stored element and
				// overwrite the caller's values, so only Data changes.
				reintegracao.IdFuncionario = (uint)elemento.Attribute("idFuncionario");
				reintegracao.DataDemissao = (DateTime)elemento.Attribute("dataDemissao");
				if (reintegracao.Data <= reintegracao.DataDemissao)
					throw new WKConsistenciaException(string.Format("A data da reintegração deve ser posterior à demissão ({0:dd/MM/yyyy}).", reintegracao.DataDemissao));
			}
			elemento.SetAttributeValue("id", reintegracao.Id);
			elemento.SetAttributeValue("idFuncionario", reintegracao.IdFuncionario);
			elemento.SetAttributeValue("data", reintegracao.Data);
			elemento.SetAttributeValue("dataDemissao", reintegracao.DataDemissao);
			doc.Save(Arquivo("reintegracoes.xml"));
		}

		/// <summary>Undoes the reinstatement: the employee is dismissed again on the date kept.</summary>
		public void Exclui(ref Reintegracao reintegracao)
		{
			uint id = reintegracao.Id;
			XDocument doc = Carrega();
			// An unknown id returns without touching the employee or the termination.
			XElement elemento = doc.Root.Elements("reintegracao").FirstOrDefault(e => (uint)e.Attribute("id") == id);
			if (elemento == null)
				return;
			// The employee comes from the caller's record, while the restored dismissal date comes
			// from the stored element.
			Funcionario funcionario = FuncionarioDataService.Instance.Le(Empresa, reintegracao.IdFuncionario);
			if (funcionario != null)
			{
				funcionario.DataDemissao = (DateTime)elemento.Attribute("dataDemissao");
				FuncionarioDataService.Instance.Grava(Empresa, funcionario);
			}
			// The termination is found by the caller's IdFuncionario and DataDemissao.
			MarcaRescisao(reintegracao, false);
			elemento.Remove();
			doc.Save(Arquivo("reintegracoes.xml"));
		}

		/// <summary>The employee's termination on the dismissal date is marked reintegrada (or unmarked).</summary>
		private void MarcaRescisao(Reintegracao reintegracao, bool reintegrada)
		{
			string arquivo = Arquivo("rescisoes.xml");
			// With no termination file or no match, nothing is marked and the reinstatement still
			// goes ahead.
			if (!File.Exists(arquivo))
				return;
			XDocument doc = XDocument.Load(arquivo);
			// Dates are compared without their time part.
			XElement rescisao = doc.Root.Elements("rescisao").FirstOrDefault(e => (uint)e.Attribute("idFuncionario") == reintegracao.IdFuncionario
				&& ((DateTime)e.Attribute("data")).Date == reintegracao.DataDemissao.Date);
			if (rescisao == null)
				return;
			// Unmarking sets null, which removes the attribute instead of writing false.
			rescisao.SetAttributeValue("reintegrada", reintegrada ? (object)true : null);
			doc.Save(arquivo);
		}

		/// <summary>
		/// Hides the base Dispose and forwards to it; as a public member of this class, it is the
		/// method IDisposable maps to here.
		/// </summary>
		public new void Dispose()
		{
			base.Dispose();
		}
	}
}
