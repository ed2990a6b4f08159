using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Relatorio.Leiaute;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Interop
{
	/// <summary>
	/// Prints the records of a print layout (TipoModelador.Crystal, a paid report engine that is not
	/// served) through the list print: a column per field, a line per record, under the description.
	/// </summary>
	public class GeradorLeiautes : IGeradorLeiaute
	{
		public GeradorLeiautes(Modulo modulo, string funcao, string descricao)
		{
			Modulo = modulo;
			Funcao = funcao;
			Descricao = descricao;
		}

		public Modulo Modulo { get; private set; }

		public string Funcao { get; private set; }

		public string Descricao { get; private set; }

		private readonly List<string> cabecalho = new List<string>();

		/// <summary>A line after the title of the list print.</summary>
		public void SetLinhaCabecalho(string texto, int tamanho, PARAFORMATAlignment alinhamento)
		{
			cabecalho.Add(texto ?? string.Empty);
		}

		/// <summary>Shows the print preview of the records (on the main window's thread); writes no file (null).</summary>
		public string Gera(AbreEmpresaResult empresa, string modelo, IList<IDictionary<string, string>> registros)
		{
			if (registros.Count == 0)
				throw new WK.WKConsistenciaException("Não há registros para a emissão do documento.");
			string[] campos = registros[0].Keys.ToArray();
			List<string[]> linhas = registros.Select(r => campos.Select(c => r.ContainsKey(c) ? r[c] : string.Empty).ToArray()).ToList();
			Form dono = RadarWinApp.Current == null ? null : RadarWinApp.Current.MainForm;
			MethodInvoker visualiza = () => ImpressaoLista.Visualiza(cabecalho.Count == 0 ? Descricao : Descricao + " - " + string.Join(" - ", cabecalho), campos, linhas, dono);
			if (dono != null && dono.InvokeRequired)
				dono.Invoke(visualiza);
			else
				visualiza();
			return null;
		}
	}
}
