// Stands in for System.Diagnostics.Process when it runs the Windows programs that the installer
// calls, each acting on maquina.xml: Dism (/Get-Features lists the <recursos>, /Enable-Feature
// enables them; the web server feature brings the W3SVC service and the InetStp key), iisreset,
// the hosting bundle installers dotnet-hosting-X.Y.Z-win.exe and VC_redist.x64.exe (the registry
// entries the installer reads back), and cmd started as another user (the logon: user and password
// of <usuarios>). Any other program is not found, as on a machine that lacks it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace MaquinaWindows
{
	public class DataReceived : EventArgs
	{
		public DataReceived(string data)
		{
			Data = data;
		}

		public string Data { get; }
	}

	public sealed class Process : IDisposable
	{
		private readonly List<string> saida = new List<string>(), erro = new List<string>();

		public ProcessStartInfo StartInfo { get; } = new ProcessStartInfo();

		public event EventHandler<DataReceived> OutputDataReceived, ErrorDataReceived;

		public int ExitCode { get; private set; }

		/// <summary>Runs the program to its end; its lines are given by BeginOutputReadLine and BeginErrorReadLine.</summary>
		public bool Start()
		{
			XDocument maquina = Maquina.Carrega();
			string programa = Path.GetFileNameWithoutExtension(StartInfo.FileName.Replace('\\', '/')).ToLowerInvariant();
			Match hosting = Regex.Match(programa, @"^dotnet-hosting-(\d+\.\d+\.\d+)-win$");
			if (programa == "dism")
				Dism(maquina);
			else if (programa == "cmd")
				Logon(maquina);
			else if (programa == "iisreset")
			{
				XElement w3svc = Maquina.Item(maquina, "servicos", "W3SVC");
				if (w3svc == null)
					Falha(1, "The IIS Admin Service or the World Wide Web Publishing Service, or a service dependent on them failed to start.");
				else
				{
					w3svc.SetAttributeValue("estado", "Running");
					saida.Add("Internet services successfully restarted");
				}
			}
			else if (hosting.Success)
			{
				string versao = hosting.Groups[1].Value, chave = @"Software\WOW6432Node\Microsoft\Updates\.NET\";
				Valor(maquina, chave + $"Microsoft .NET {versao} - Windows Server Hosting", "PackageVersion", versao);
				Valor(maquina, chave + $"Microsoft ASP.NET Core {versao} - Shared Framework (x64)", "PackageVersion", versao);
			}
			else if (programa == "vc_redist.x64")
				Valor(maquina, @"Software\WOW6432Node\Microsoft\VisualStudio\14.0\VC\Runtimes\x64", "Bld", 30135);
			else
				throw new Win32Exception(2, "O sistema não pode encontrar o arquivo especificado");
			Maquina.Salva(maquina);
			return true;
		}

		private void Dism(XDocument maquina)
		{
			IEnumerable<XElement> recursos = maquina.Root.Element("recursos").Elements();
			if (StartInfo.Arguments.Contains("/Get-Features"))
				foreach (XElement recurso in recursos)
				{
					saida.Add("Feature Name : " + (string)recurso.Attribute("nome"));
					saida.Add("State : " + (string)recurso.Attribute("estado"));
					saida.Add("");
				}
			else if (StartInfo.Arguments.Contains("/Enable-Feature"))
				foreach (Match nome in Regex.Matches(StartInfo.Arguments, @"/FeatureName:(\S+)"))
				{
					XElement recurso = Maquina.Item(maquina, "recursos", nome.Groups[1].Value);
					if (recurso == null)
					{
						Falha(unchecked((int)0x800F080C), $"Error: 0x800f080c Feature name {nome.Groups[1].Value} is unknown.");
						return;
					}
					recurso.SetAttributeValue("estado", "Enabled");
					if (nome.Groups[1].Value == "IIS-WebServer")
					{
						if (Maquina.Item(maquina, "servicos", "W3SVC") == null)
							maquina.Root.Element("servicos").Add(new XElement("servico", new XAttribute("nome", "W3SVC"), new XAttribute("estado", "Running")));
						Valor(maquina, @"Software\Microsoft\InetStp", "MajorVersion", 10);
					}
				}
			saida.Add("The operation completed successfully.");
		}

		/// <summary>Starting the shell as a user checks the user's password, as Windows' logon does.</summary>
		private void Logon(XDocument maquina)
		{
			if (string.IsNullOrEmpty(StartInfo.UserName))
				return;
			XElement usuario = Maquina.Item(maquina, "usuarios", StartInfo.UserName);
			IntPtr texto = Marshal.SecureStringToGlobalAllocUnicode(StartInfo.Password);
			string senha = Marshal.PtrToStringUni(texto);
			Marshal.ZeroFreeGlobalAllocUnicode(texto);
			if (usuario == null || (string)usuario.Attribute("senha") != senha)
				throw new Win32Exception(1326, "Usuário ou senha incorretos.");
		}

		private void Falha(int codigo, string mensagem)
		{
			ExitCode = codigo;
			erro.Add(mensagem);
		}

		private static void Valor(XDocument maquina, string caminho, string nome, object valor)
		{
			XElement chave = Maquina.Item(maquina, "registro", caminho);
			if (chave == null)
				maquina.Root.Element("registro").Add(chave = new XElement("chave", new XAttribute("nome", caminho)));
			chave.Elements("valor").Where(v => (string)v.Attribute("nome") == nome).Remove();
			chave.Add(new XElement("valor", new XAttribute("nome", nome), valor is int ? new XAttribute("tipo", "DWord") : null, valor));
		}

		public void BeginOutputReadLine() => Envia(saida, OutputDataReceived);

		public void BeginErrorReadLine() => Envia(erro, ErrorDataReceived);

		private void Envia(List<string> linhas, EventHandler<DataReceived> evento)
		{
			foreach (string linha in linhas)
				evento?.Invoke(this, new DataReceived(linha));
			evento?.Invoke(this, new DataReceived(null));
		}

		public bool WaitForExit(int milliseconds) => true;

		/// <summary>Start ran the program to its end, so there is nothing left to stop.</summary>
		public void Kill()
		{
		}

		public void Dispose()
		{
		}
	}
}
