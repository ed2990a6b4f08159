using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Folha.Relatorio.Leiaute
{
	/// <summary>
	/// The receipt of a payment to an individual contributor (RPCI), one page a payment, in a model
	/// of the layout RPC (data folder's Leiautes/RPC): the fields [Empresa] [Codigo] [Terceiro]
	/// [Inscricao] [Documento] [NumeroRPA] [Emissao] [Pagamento] [ValorBruto] [INSS] [IRRF] [ISS]
	/// [OutrosDescontos] [ValorLiquido].
	/// </summary>
	public static class DocumentoRPCI
	{
		/// <summary>
		/// Writes the receipts of the open company's payments to individual contributors of the filter;
		/// with agrupar, one receipt per contributor, its payments summed. None: a consistency error.
		/// </summary>
		public static string Gera(IGeradorLeiaute gerador, PagtoTerceiroFiltro filtro, string modelo, bool agrupar)
		{
			PagtoTerceiro[] pagamentos;
			using (PagtoTerceiroBiz biz = new PagtoTerceiroBiz(RadarInstance.EmpresaAtual))
				pagamentos = biz.Busca(filtro).Where(p => p is PagtoTerceiroContribIndiv).OrderBy(p => p.IdTerceiro).ThenBy(p => p.DataPagamento).ToArray();
			if (pagamentos.Length == 0)
				throw new WKConsistenciaException("Nenhum pagamento a contribuinte individual foi encontrado para o filtro informado.");
			if (agrupar)
				pagamentos = pagamentos.GroupBy(p => p.IdTerceiro).Select(g => Soma(g.ToArray())).ToArray();
			return Gera(gerador, pagamentos, modelo, true);
		}

		/// <summary>A contributor's payments as one: the first's data, the amounts summed.</summary>
		private static PagtoTerceiro Soma(PagtoTerceiro[] pagamentos)
		{
			PagtoTerceiroContribIndiv soma = (PagtoTerceiroContribIndiv)pagamentos[0].Clone();
			if (pagamentos.Length == 1)
				return soma;
			soma.ValorBruto = pagamentos.Sum(p => p.ValorBruto);
			soma.INSSValor = new ValorAlteravel(pagamentos.Sum(p => p.INSSValor.Vlr), false, true);
			soma.IRRFValor = new ValorAlteravel(pagamentos.Sum(p => ((PagtoTerceiroBase)p).IRRFValor.Vlr), false, true);
			soma.OutrosDescontos = pagamentos.Sum(p => ((PagtoTerceiroBase)p).OutrosDescontos);
			soma.DataPagamento = pagamentos.Max(p => p.DataPagamento);
			return soma;
		}

		/// <summary>Writes the receipts of the payments in the company open; the file written.</summary>
		public static string Gera(IGeradorLeiaute gerador, PagtoTerceiro[] pagamentos, string modelo, bool somenteContribuintes)
		{
			AbreEmpresaResult empresa = RadarInstance.EmpresaAtual;
			List<IDictionary<string, string>> registros = new List<IDictionary<string, string>>();
			TerceiroBiz terceiroBiz = new TerceiroBiz(empresa);
			DocumentoBiz documentoBiz = new DocumentoBiz(empresa);
			foreach (PagtoTerceiro pagto in pagamentos)
			{
				// With somenteContribuintes, only the payments to individual contributors.
				if (somenteContribuintes && !(pagto is PagtoTerceiroContribIndiv))
					continue;
				Terceiro terceiro = terceiroBiz.Le(pagto.IdTerceiro);
				Documento documento = documentoBiz.Le(pagto.IdDocumento);
				PagtoTerceiroBase comImpostos = pagto as PagtoTerceiroBase;
				registros.Add(new Dictionary<string, string>
				{
					{ "Empresa", empresa.Nome },
					{ "Codigo", pagto.Codigo },
					{ "Terceiro", terceiro != null ? terceiro.Nome : string.Empty },
					{ "Inscricao", terceiro != null ? terceiro.NumeroInscricao : string.Empty },
					{ "Documento", documento != null ? documento.Descricao : string.Empty },
					{ "NumeroRPA", pagto.NumeroRPA },
					{ "Emissao", StringHelper.FormatDateTimeToString(pagto.DataEmissao) },
					{ "Pagamento", StringHelper.FormatDateTimeToString(pagto.DataPagamento) },
					{ "ValorBruto", pagto.ValorBruto.ToString("N2", CultureInfo.CurrentCulture) },
					{ "INSS", pagto.INSSValor.Vlr.ToString("N2", CultureInfo.CurrentCulture) },
					{ "IRRF", (comImpostos != null ? comImpostos.IRRFValor.Vlr : 0m).ToString("N2", CultureInfo.CurrentCulture) },
					{ "ISS", (comImpostos != null ? comImpostos.ISSValor : 0m).ToString("N2", CultureInfo.CurrentCulture) },
					{ "OutrosDescontos", (comImpostos != null ? comImpostos.OutrosDescontos : 0m).ToString("N2", CultureInfo.CurrentCulture) },
					{ "ValorLiquido", pagto.ValorLiquido.ToString("N2", CultureInfo.CurrentCulture) }
				});
			}
			return gerador.Gera(empresa, modelo, registros);
		}
	}
}
