/*
 * Writes a tab-separated list of the company's certificates and exams, filtered by kind, with the
 * descriptions of the positions each applies to. When nothing qualifies, no file is written and an
 * empty string is returned.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Relatorio;

namespace ELDETEC.Radar.Folha.Biz.Relatorio
{
	/// <summary>The list of the register's certificates and exams (EXM): code, kind, validity, the positions they are for and, for exams, their description and whether they are mandatory.</summary>
	public class DocumentoRelacaoExames : IGeradorWKRel, IGeradorWKRelExportacaoAutomatica
	{
		private AtestadosFiltro filtro;

		public DocumentoRelacaoExames(AtestadosFiltro filtro)
		{
			// A null filter is replaced by a default, which the parameterless constructor relies
			// on.
			this.filtro = filtro ?? new AtestadosFiltro();
		}

		/// <summary>The document of a stored export: its filter is given apart (SetFiltro).</summary>
		public DocumentoRelacaoExames()
			: this(null)
		{
		}

		void IGeradorWKRelExportacaoAutomatica.SetFiltro(object filtro)
		{
			this.filtro = (AtestadosFiltro)filtro;
		}

		public string GeraRelatorio(AbreEmpresaResult empresa, string nomeRelatorio, string arquivoSaida)
		{
			CargoBiz cargoBiz = new CargoBiz(empresa);
			// Position ids for which CargoBiz.Le returns null are skipped; the rest are joined
			// with commas.
			Func<Atestado, string> cargos = a => string.Join(", ", a.GetCargos().Select(id => cargoBiz.Le(id)).Where(c => c != null).Select(c => c.Descricao));
			StringBuilder texto = new StringBuilder();
			texto.AppendLine("#" + empresa.Nome);
			texto.AppendLine("Registro\tCódigo\tDescrição\tTipo\tValidade\tObrigatório\tCargos");
			int linhas = 0;
			// Certificates carry no mandatory flag, so asking for mandatory items only leaves them
			// out entirely.
			if (!filtro.SomenteObrigatorios)
			{
				// A TipoAtestado of 0 accepts every kind. Certificates are sorted by code, while
				// the exams below keep the order Busca returns.
				foreach (Atestado atestado in new AtestadoBiz(empresa).Busca().Where(a => filtro.TipoAtestado == 0 || a.TipoAtestado == filtro.TipoAtestado).OrderBy(a => a.Codigo))
				{
					texto.AppendLine(string.Join("\t", "Atestado", atestado.Codigo.ToString(CultureInfo.InvariantCulture), string.Empty,
						EnumHelper.GetDescricao(atestado.TipoAtestado), atestado.ValidadeExtenso, string.Empty, cargos(atestado)));
					linhas++;
				}
			}
			foreach (Exame exame in new ExameBiz(empresa).Busca().Where(e => (filtro.TipoAtestado == 0 || e.TipoAtestado == filtro.TipoAtestado) && (!filtro.SomenteObrigatorios || e.Obrigatorio)))
			{
				texto.AppendLine(string.Join("\t", "Exame", exame.Codigo.ToString(CultureInfo.InvariantCulture), exame.Descricao,
					EnumHelper.GetDescricao(exame.TipoAtestado), exame.ValidadeExtenso, exame.Obrigatorio ? "Sim" : "Não", cargos(exame)));
				linhas++;
			}
			// linhas counts the written rows only to detect this empty case.
			if (linhas == 0)
				return string.Empty;
			string arquivo = arquivoSaida ?? Path.Combine(Path.GetTempPath(), "RelacaoExames" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(arquivo, texto.ToString());
			return arquivo;
		}
	}
}
