using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using WK;
using ELDETEC.Radar.Relatorio.Leiaute;

namespace ELDETEC.Radar.Interop
{
	/// <summary>
	/// Writes documents from the text models of a layout (Leiautes/&lt;funcao&gt;/&lt;modelo&gt;.txt in the
	/// data folder): each [Campo] of the model takes the record's field, one copy per record,
	/// separated by a form feed, into Documentos/&lt;modelo&gt;.txt of the company's folder.
	/// </summary>
	public class GeradorDocumentos : IGeradorLeiaute
	{
		public GeradorDocumentos(Modulo modulo, string funcao, string descricao)
		{
			Modulo = modulo;
			Funcao = funcao;
			Descricao = descricao;
		}

		public Modulo Modulo { get; private set; }

		public string Funcao { get; private set; }

		public string Descricao { get; private set; }

		/// <summary>The models of the layout's function, by name.</summary>
		public static string[] BuscaModelos(string funcao)
		{
			string pasta = Path.Combine(RadarInstalacao.DiretorioDados, "Leiautes", funcao);
			return Directory.Exists(pasta) ? Directory.GetFiles(pasta, "*.txt").Select(Path.GetFileNameWithoutExtension).OrderBy(m => m).ToArray() : new string[0];
		}

		private readonly List<string> cabecalho = new List<string>();

		/// <summary>A line over each record's page: centred or right-aligned in a line of 80 characters.</summary>
		public void SetLinhaCabecalho(string texto, int tamanho, PARAFORMATAlignment alinhamento)
		{
			texto = texto ?? string.Empty;
			int largura = 80;
			if (alinhamento == PARAFORMATAlignment.paCenter)
				texto = texto.PadLeft(Math.Max(texto.Length, (largura + texto.Length) / 2));
			else if (alinhamento == PARAFORMATAlignment.paRight)
				texto = texto.PadLeft(Math.Max(texto.Length, largura));
			cabecalho.Add(texto);
		}

		public string Gera(AbreEmpresaResult empresa, string modelo, IList<IDictionary<string, string>> registros)
		{
			string arquivoModelo = Path.Combine(RadarInstalacao.DiretorioDados, "Leiautes", Funcao, modelo + ".txt");
			if (!File.Exists(arquivoModelo))
				throw new WKConsistenciaException(string.Format("O modelo '{0}' de {1} não foi encontrado.", modelo, Descricao));
			if (registros.Count == 0)
				throw new WKConsistenciaException("Não há registros para a emissão do documento.");
			string texto = File.ReadAllText(arquivoModelo, Encoding.UTF8);
			string pasta = Path.Combine(RadarInstalacao.GetDiretorioDados(Modulo, empresa), "Documentos");
			Directory.CreateDirectory(pasta);
			string arquivo = Path.Combine(pasta, modelo + ".txt");
			string linhas = cabecalho.Count == 0 ? string.Empty : string.Join(Environment.NewLine, cabecalho) + Environment.NewLine;
			File.WriteAllText(arquivo, string.Join("\f", registros.Select(r => linhas + Preenche(texto, r))), Encoding.UTF8);
			return arquivo;
		}

		private static string Preenche(string texto, IDictionary<string, string> campos)
		{
			foreach (KeyValuePair<string, string> campo in campos)
				texto = texto.Replace("[" + campo.Key + "]", campo.Value ?? string.Empty);
			return texto;
		}
	}
}
