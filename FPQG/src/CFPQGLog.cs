using System;
using System.IO;

namespace FPQG
{
	/// <summary>
	/// Classe de log do aplicativo
	/// </summary>
	public class CFPQGLog
	{
		/// <summary>
		/// Nome do arquivo de log.
		/// </summary>
		private string nomeLog;
		/// <summary>
		/// Escrevedora de arquivo de log.
		/// </summary>
		private System.IO.StreamWriter st;
		/// <summary>
		/// Recuperadora de nome do log; caso ainda não exista, gera o nome a partir da data e hora atuais.
		/// </summary>
		private String NomeLog 
		{
			get
			{
				// The name is built from the current time the first time it is asked for, then
				// kept. Slashes, colons and spaces become '_' so the result is a valid file name.
				return nomeLog ?? (nomeLog = String.Format("FPAplicativo-{0}.Log", DateTime.Now).Replace('/','_').Replace(':','_').Replace(' ','_'));
			}
		}

		/// <summary>
		/// Arquivo de log.
		/// </summary>
		private System.IO.FileStream arquivoLog;
		/// <summary>
		/// Arquivo de log, caso ele não exista, cria um arquivo de log com o nome do log.
		/// </summary>
		private System.IO.FileStream ArquivoLog
		{
			get
			{
				// OpenOrCreate without truncation: if a file with the same name already exists,
				// new text overwrites it from the start and any longer old content stays at the
				// end.
				return arquivoLog ?? (arquivoLog = new System.IO.FileStream(NomeLog, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write));
			}
		}

		/// <summary>
		/// Recupera o StreamWriter caso não exista cria uma nova StreamWriter com o arquivo de log.
		/// </summary>
		private System.IO.StreamWriter St
		{
			get
			{
				return st ?? (st = new StreamWriter(ArquivoLog));
			}
		}

		/// <summary>
		/// Grava a mensagem no arquivo de log e Console
		/// </summary>
		/// <param name="mensagem">Mensagem a ser escrita no arquivo de Log e Console</param>
		public void GravaLogQG(String mensagem)
		{	
			System.Console.WriteLine(mensagem);
			St.WriteLine(String.Format("{0} - {1}", DateTime.Now, mensagem));
			// Flushing after every message keeps the file complete even if the process stops
			// later.
			St.Flush();
		}

		/// <summary>
		/// Método responsável por abrir o arquivo de Log
		/// </summary>
		public void MostraLog()
		{
			// Uses the field directly, so if nothing was logged the name is still null and no log
			// file has been created.
			try { System.Diagnostics.Process.Start(System.Configuration.ConfigurationManager.AppSettings["VisualizadorLog"] ?? "notepad.exe", nomeLog); }
			catch (System.ComponentModel.Win32Exception) { System.Console.WriteLine("Log gravado em " + nomeLog); }
		}
	}
}
