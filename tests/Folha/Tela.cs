using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ELDETEC.Radar.Windows;

namespace Tests.Folha
{
	/// <summary>What the Folha tests share: Folha's own start on the data copy, its reports run with their windows answered.</summary>
	internal static class Tela
	{
		/// <summary>Starts Folha in company 0001 (on the data copy made) and runs the script on its window.</summary>
		public static void Folha(Action<Form> roteiro)
		{
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", "0001");
			try
			{
				Apoio.Programa(global::Folha.EntryPoint.Main, roteiro);
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			}
		}

		/// <summary>
		/// Runs the report answering its windows: the choice window is filled by preenche, then OK (a refused OK
		/// cancels it), the others accepted or closed; returns the lines of the print preview (null: none shown).
		/// The texts of the message boxes go to mensagens; the preview's document is handed to impressao. executa, when
		/// given, runs the report with the answers (in place of Apoio.ComDialogos) and returns the messages.
		/// </summary>
		public static List<string[]> Linhas(Action relatorio, Action<Form> preenche = null, List<string> mensagens = null, Func<Action<Form>, List<string>> executa = null, Action<System.Drawing.Printing.PrintDocument> impressao = null)
		{
			List<string[]> linhas = null;
			bool escolhido = false;
			List<string> vistas = (executa ?? (r => Apoio.ComDialogos(relatorio, r)))(dialogo =>
			{
				if (dialogo is PrintPreviewDialog)
				{
					linhas = Apoio.LinhasImpressas(((PrintPreviewDialog)dialogo).Document);
					if (impressao != null)
						impressao(((PrintPreviewDialog)dialogo).Document);
					dialogo.Close();
				}
				else if (dialogo is SelecaoLeiauteForm && !escolhido)
				{
					escolhido = true;
					if (preenche != null)
						preenche(dialogo);
					Button ok = Apoio.NaTela((Button)dialogo.AcceptButton);
					ok.Focus();
					ok.PerformClick();
					if (dialogo.Visible && dialogo.DialogResult == DialogResult.None)
						dialogo.Close();
				}
				else if (dialogo.AcceptButton != null && !(dialogo is SelecaoLeiauteForm))
					((Button)dialogo.AcceptButton).PerformClick();
				else
					dialogo.Close();
			});
			if (mensagens != null)
				mensagens.AddRange(vistas);
			return linhas;
		}

		/// <summary>
		/// A fresh data copy (prepara gets its company folder), Folha started in it and the report run as Linhas does.
		/// </summary>
		public static List<string[]> Relatorio(Action relatorio, Action<SelecaoLeiauteForm> preenche, List<string> mensagens = null, Action<string> prepara = null)
		{
			string dados = Apoio.NovosDados();
			if (prepara != null)
				prepara(Path.Combine(dados, "0001"));
			List<string[]> linhas = null;
			Folha(janela => linhas = Linhas(relatorio, f => preenche((SelecaoLeiauteForm)f), mensagens));
			return linhas;
		}

		/// <summary>Runs the report's handler (what its dialog's OK starts) in Folha and returns the lines of its print preview.</summary>
		public static List<string[]> Imprime(Type relatorio, string handler, params object[] argumentos)
		{
			List<string[]> linhas = null;
			Folha(janela => linhas = Linhas(() => relatorio.GetMethod(handler, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, argumentos)));
			return linhas;
		}

		/// <summary>The line whose first column is primeira (null: none).</summary>
		public static string[] Linha(List<string[]> linhas, string primeira)
		{
			return linhas == null ? null : linhas.FirstOrDefault(l => l.Length > 0 && l[0] == primeira);
		}

		/// <summary>The rows of a report's file (the "#" header and the titles left out), split at the tabs.</summary>
		public static string[][] LinhasArquivo(string arquivo)
		{
			return File.ReadAllLines(arquivo).Where(l => !l.StartsWith("#")).Skip(1).Select(l => l.Split('\t')).ToArray();
		}
	}
}
