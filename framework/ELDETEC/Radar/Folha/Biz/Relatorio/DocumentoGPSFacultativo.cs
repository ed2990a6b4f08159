/*
 * Writes the facultative GPS guides held as the filter, one line each, followed by a total of
 * their values; the title takes the first guide's competência.
 */
using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>Guias > GPS > Facultativo: one line per guide (GPSFacultativoBiz) with its payment code, competência, due date, salário-de-contribuição, rate and value; the total at the end.</summary>
	public class DocumentoGPSFacultativo : DocumentoFolhaBase<GPSFacultativo[]>
	{
		public override string GetFuncao()
		{
			return "GPF";
		}

		protected override string Titulo
		{
			// An empty array leaves the competência blank.
			get { return "GPS Facultativo - " + (Filtro.Length > 0 ? Filtro[0].Competencia.ToString() : string.Empty); }
		}

		protected override string[] Colunas
		{
			get { return new[] { "Terceiro", "Nome", "Identificador", "Código", "Competência", "Vencimento", "Salário-de-contribuição", "Alíquota", "Valor" }; }
		}

		protected override IEnumerable<string[]> Linhas(AbreEmpresaResult empresa)
		{
			// Guides are listed in the order of the array.
			foreach (GPSFacultativo guia in Filtro)
				yield return new[] { guia.CodigoTerceiro.ToString(), guia.Nome, guia.Identificador, guia.CodigoPagamento.ToString(), guia.Competencia.ToString(),
					guia.Vencimento.ToString("dd/MM/yyyy"), Valor(guia.SalarioContribuicao), guia.Aliquota.ToString("N2", PtBR), Valor(guia.Valor) };
			// An empty array gets no total, so it yields no lines at all, and GeraRelatorio of
			// DocumentoFolhaBase then writes no file and returns an empty string.
			if (Filtro.Length > 0)
				yield return new[] { string.Empty, "Total (" + Filtro.Length + " guias)", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, Valor(Filtro.Sum(g => g.Valor)) };
		}
	}
}
