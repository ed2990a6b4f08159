using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The payroll tax relief of the branches (FPDeson): the months of each branch in
	/// desoneracoes.xml (&lt;desoneracao id idFilial mesAno idCentroCusto receitaBruta exclusoesReceita
	/// receitaContribuicao tipoValorContribuicao receitaDemaisAtividades tipoValorDemaisAtividades
	/// aliquotaImposto tipoDARF/&gt;) and the periods of the sites left out of it in
	/// obrasNaoDesoneradas.xml (&lt;obraNaoDesonerada id idFilial inicioVigencia terminoVigencia
	/// centrosCusto="1,2"/&gt;). Nothing is saved or removed in a month outside the movement period
	/// or up to the locked one.
	/// </summary>
	public class DesoneracaoBiz : BaseBiz, IDisposable, ISupportImportacao
	{
		private const string ArquivoDesoneracoes = "desoneracoes.xml";
		private const string ArquivoObras = "obrasNaoDesoneradas.xml";

		/// <summary>Works on the company open at each call (the export creates it so).</summary>
		public DesoneracaoBiz()
		{
		}

		public DesoneracaoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		private string Arquivo(string nome)
		{
			return RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, Empresa.Empresa) + nome;
		}

		private XDocument Carrega(string nome, string raiz)
		{
			string arquivo = Arquivo(nome);
			return File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement(raiz));
		}

		private static MesAno Mes(XElement e, string atributo)
		{
			return MesAno.Parse((string)e.Attribute(atributo));
		}

		private static decimal LeDecimal(XElement e, string atributo)
		{
			return decimal.Parse((string)e.Attribute(atributo) ?? "0", CultureInfo.InvariantCulture);
		}

		private static uint ProximoId(XDocument doc)
		{
			return doc.Root.Elements().Select(e => (uint)e.Attribute("id")).DefaultIfEmpty(0u).Max() + 1;
		}

		/// <summary>Refuses a month outside the movement period or up to the locked one.</summary>
		private void VerificaPeriodo(MesAno mesAno, string oque)
		{
			PeriodoMovimentacaoBloqueio periodo = LePeriodoMovimentacaoBloqueio();
			if (mesAno == null || mesAno < periodo.InicioMovimentacao || mesAno > periodo.TerminoMovimentacao)
				throw new WKConsistenciaException(string.Format("{0} deve estar no período de movimentação ({1} a {2}).", oque, periodo.InicioMovimentacao, periodo.TerminoMovimentacao));
			if (mesAno <= periodo.BloquearAte)
				throw new WKConsistenciaException(string.Format("{0} deve ser maior que o mês/ano de bloqueio de lançamentos definido nas propriedades gerais ({1}).", oque, periodo.BloquearAte));
		}

		#region Desonerações

		/// <summary>The branches that have months of relief, each with its months in order.</summary>
		public DesoneracaoFilial[] BuscaFilial()
		{
			return Carrega(ArquivoDesoneracoes, "desoneracoes").Root.Elements("desoneracao")
				.GroupBy(e => (ushort)(uint)e.Attribute("idFilial"))
				.OrderBy(g => g.Key)
				.Select(g =>
				{
					DesoneracaoFilial filial = new DesoneracaoFilial { Id = g.Key };
					filial.SetDesoneracao(g.Select(Le).OrderBy(d => d.MesAno));
					return filial;
				}).ToArray();
		}

		/// <summary>The same as BuscaFilial (what the export reads).</summary>
		public DesoneracaoFilial[] Busca()
		{
			return BuscaFilial();
		}

		private static Desoneracao Le(XElement e)
		{
			return new Desoneracao
			{
				Id = (uint)e.Attribute("id"),
				MesAno = Mes(e, "mesAno"),
				IdCentroCusto = (ushort)((uint?)e.Attribute("idCentroCusto") ?? 0),
				ReceitaBruta = LeDecimal(e, "receitaBruta"),
				ExclusoesReceita = LeDecimal(e, "exclusoesReceita"),
				ReceitaBrutaContribuicao = new ValorComTipoValor
				{
					Valor = LeDecimal(e, "receitaContribuicao"),
					TipoValor = (TipoValor)Enum.Parse(typeof(TipoValor), (string)e.Attribute("tipoValorContribuicao") ?? "Decimal")
				},
				ReceitaBrutaDemaisAtividades = new ValorComTipoValor
				{
					Valor = LeDecimal(e, "receitaDemaisAtividades"),
					TipoValor = (TipoValor)Enum.Parse(typeof(TipoValor), (string)e.Attribute("tipoValorDemaisAtividades") ?? "Decimal")
				},
				AliquotaImposto = LeDecimal(e, "aliquotaImposto"),
				TipoDesoneracaoDARF = (TipoDesoneracaoDARF)Enum.Parse(typeof(TipoDesoneracaoDARF), (string)e.Attribute("tipoDARF") ?? "Nenhum")
			};
		}

		/// <summary>Saves the branch's month (a new one, Id 0, gets its id).</summary>
		public void Grava(ushort idFilial, ref Desoneracao desoneracao)
		{
			if (new FilialBiz(Empresa).Le(idFilial) == null)
				throw new WKConsistenciaException(string.Format("Filial {0} não cadastrada.", idFilial));
			VerificaPeriodo(desoneracao.MesAno, "Competência da desoneração");

			XDocument doc = Carrega(ArquivoDesoneracoes, "desoneracoes");
			uint id = desoneracao.Id;
			XElement elemento = doc.Root.Elements("desoneracao").FirstOrDefault(e => id != 0 && (uint)e.Attribute("id") == id);
			if (elemento == null)
			{
				desoneracao.Id = ProximoId(doc);
				elemento = new XElement("desoneracao");
				doc.Root.Add(elemento);
			}
			else if (Mes(elemento, "mesAno") <= LePeriodoMovimentacaoBloqueio().BloquearAte)
				throw new WKConsistenciaException("Não é permitido alterar desonerações com competência igual ou menor que o mês/ano de bloqueio de lançamentos.");
			elemento.ReplaceAttributes(
				new XAttribute("id", desoneracao.Id),
				new XAttribute("idFilial", idFilial),
				new XAttribute("mesAno", desoneracao.MesAno),
				new XAttribute("idCentroCusto", desoneracao.IdCentroCusto),
				new XAttribute("receitaBruta", desoneracao.ReceitaBruta),
				new XAttribute("exclusoesReceita", desoneracao.ExclusoesReceita),
				new XAttribute("receitaContribuicao", desoneracao.ReceitaBrutaContribuicao.Valor),
				new XAttribute("tipoValorContribuicao", desoneracao.ReceitaBrutaContribuicao.TipoValor),
				new XAttribute("receitaDemaisAtividades", desoneracao.ReceitaBrutaDemaisAtividades.Valor),
				new XAttribute("tipoValorDemaisAtividades", desoneracao.ReceitaBrutaDemaisAtividades.TipoValor),
				new XAttribute("aliquotaImposto", desoneracao.AliquotaImposto),
				new XAttribute("tipoDARF", desoneracao.TipoDesoneracaoDARF));
			doc.Save(Arquivo(ArquivoDesoneracoes));
			desoneracao.Editada = false;
		}

		/// <summary>Removes the branch's month; one up to the locked month is refused.</summary>
		public void Exclui(ushort idFilial, uint id)
		{
			XDocument doc = Carrega(ArquivoDesoneracoes, "desoneracoes");
			XElement elemento = doc.Root.Elements("desoneracao").FirstOrDefault(e => (uint)e.Attribute("id") == id && (uint)e.Attribute("idFilial") == idFilial);
			if (elemento == null)
				return;
			if (Mes(elemento, "mesAno") <= LePeriodoMovimentacaoBloqueio().BloquearAte)
				throw new WKConsistenciaException("Não é permitido excluir desonerações com competência igual ou menor ao mês/ano de bloqueio de lançamentos.");
			elemento.Remove();
			doc.Save(Arquivo(ArquivoDesoneracoes));
		}

		/// <summary>An imported branch: each of its months is added to the branch.</summary>
		void ISupportImportacao.Grava(object registro)
		{
			DesoneracaoFilial filial = (DesoneracaoFilial)registro;
			if (!filial.TemDesoneracoes())
				throw new WKConsistenciaException("Valores de desoneração devem ser informados.");
			foreach (Desoneracao desoneracao in filial.GetDesoneracoes())
			{
				Desoneracao nova = desoneracao;
				nova.Id = 0;
				Grava(filial.Id, ref nova);
			}
		}

		#endregion

		#region Obras não desoneradas

		/// <summary>The branches that have sites left out of the relief, each with its periods.</summary>
		public DesoneracaoFilialObra[] BuscaFilialObra()
		{
			return Carrega(ArquivoObras, "obrasNaoDesoneradas").Root.Elements("obraNaoDesonerada")
				.GroupBy(e => (ushort)(uint)e.Attribute("idFilial"))
				.OrderBy(g => g.Key)
				.Select(g =>
				{
					DesoneracaoFilialObra filial = new DesoneracaoFilialObra { Id = g.Key };
					filial.SetDesoneracao(g.Select(e => new DesoneracaoObra
					{
						Id = (uint)e.Attribute("id"),
						InicioVigencia = Mes(e, "inicioVigencia"),
						TerminoVigencia = Mes(e, "terminoVigencia"),
						CentrosCusto = ((string)e.Attribute("centrosCusto") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(ushort.Parse).ToList()
					}).OrderBy(o => o.InicioVigencia));
					return filial;
				}).ToArray();
		}

		/// <summary>Saves the branch's period of sites (a new one, Id 0, gets its id).</summary>
		public void Grava(ushort idFilial, ref DesoneracaoObra obra)
		{
			if (new FilialBiz(Empresa).Le(idFilial) == null)
				throw new WKConsistenciaException(string.Format("Filial {0} não cadastrada.", idFilial));
			VerificaPeriodo(obra.InicioVigencia, "Vigência da desoneração");
			VerificaPeriodo(obra.TerminoVigencia, "Vigência da desoneração");

			XDocument doc = Carrega(ArquivoObras, "obrasNaoDesoneradas");
			uint id = obra.Id;
			XElement elemento = doc.Root.Elements("obraNaoDesonerada").FirstOrDefault(e => id != 0 && (uint)e.Attribute("id") == id);
			if (elemento == null)
			{
				obra.Id = ProximoId(doc);
				elemento = new XElement("obraNaoDesonerada");
				doc.Root.Add(elemento);
			}
			elemento.ReplaceAttributes(
				new XAttribute("id", obra.Id),
				new XAttribute("idFilial", idFilial),
				new XAttribute("inicioVigencia", obra.InicioVigencia),
				new XAttribute("terminoVigencia", obra.TerminoVigencia),
				new XAttribute("centrosCusto", string.Join(",", obra.CentrosCusto)));
			doc.Save(Arquivo(ArquivoObras));
			obra.Editada = false;
		}

		/// <summary>Removes the branch's period of sites; one that reaches the locked month is refused.</summary>
		public void ExcluiObra(ushort idFilial, uint id)
		{
			XDocument doc = Carrega(ArquivoObras, "obrasNaoDesoneradas");
			XElement elemento = doc.Root.Elements("obraNaoDesonerada").FirstOrDefault(e => (uint)e.Attribute("id") == id && (uint)e.Attribute("idFilial") == idFilial);
			if (elemento == null)
				return;
			if (Mes(elemento, "inicioVigencia") <= LePeriodoMovimentacaoBloqueio().BloquearAte)
				throw new WKConsistenciaException("Não é permitido excluir desonerações com vigência igual ou menor que o mês/ano de bloqueio de lançamentos.");
			elemento.Remove();
			doc.Save(Arquivo(ArquivoObras));
		}

		#endregion

		public new void Dispose()
		{
			base.Dispose();
		}
	}
}
