/*
 * Records an incident in three steps that have to run in order. Integracao scans the loaded
 * assemblies for the integration type by name, and PodeAbrir invokes its static GetInstance and
 * then AbreOcorrenciaUpdate on that instance. Abre then takes the registered window from the
 * static GetInterfaceForm and reads its company, user, session, movement and key through Chama,
 * and shows them above the description box. On OK, Grava appends one element with those values to
 * the company's ocorrencias.xml, creating the file when it is missing. The file on disk is the
 * only state shared between calls.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Linq;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Opens an incident (ocorrência) for the record of the window registered with the incident
	/// integration (SolsaZo.CIntegracaoOcorrenciasNet, found by name as the native integration
	/// was): the window gives the company, user, session, movement and record key; the user writes
	/// the description; OK adds the incident to the company's ocorrencias.xml.
	/// </summary>
	public class AberturaOcorrenciaForm : Form
	{
		/// <summary>
		/// The description is capped at 500 characters here, and Descricao trims what is typed.
		/// </summary>
		private readonly TextBox descricaoTextBox = new TextBox { Multiline = true, MaxLength = 500 };

		private AberturaOcorrenciaForm(string dados)
		{
			Text = "Abrir ocorrência";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(400, 190);
			Label dadosLabel = new Label { Text = dados, Location = new Point(10, 10), Size = new Size(380, 45) };
			Label label = new Label { Text = "Descrição:", AutoSize = true, Location = new Point(10, 58) };
			descricaoTextBox.SetBounds(10, 75, 380, 75);
			Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			ok.SetBounds(234, 158, 75, 23);
			Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
			cancelar.SetBounds(315, 158, 75, 23);
			Controls.AddRange(new Control[] { dadosLabel, label, descricaoTextBox, ok, cancelar });
			AcceptButton = ok;
			CancelButton = cancelar;
		}

		public string Descricao
		{
			// A blank box yields an empty string, and Abre records the incident with it all the
			// same.
			get { return descricaoTextBox.Text.Trim(); }
			set { descricaoTextBox.Text = value; }
		}

		/// <summary>Whether a window with an open company is registered with the integration.</summary>
		public static bool PodeAbrir()
		{
			Type tipo = Integracao();
			if (tipo == null)
				return false;
			// GetInstance is static, so it is invoked with a null target; AbreOcorrenciaUpdate
			// runs on the instance it returns, and its result is cast to bool.
			object instancia = tipo.GetMethod("GetInstance").Invoke(null, null);
			return (bool)tipo.GetMethod("AbreOcorrenciaUpdate").Invoke(instancia, null);
		}

		/// <summary>Asks the description and records the incident of the registered window's record.</summary>
		public static void Abre(IWin32Window dono)
		{
			if (!PodeAbrir())
				return;
			// Integracao is looked up again here, so the assembly scan runs a second time after
			// PodeAbrir.
			object janela = Integracao().GetMethod("GetInterfaceForm").Invoke(null, null);
			string empresa = (string)Chama(janela, "GetEmpresa");
			object usuario = Chama(janela, "GetUsuario");
			object sessao = Chama(janela, "GetNumeroSessao");
			object movimento = Chama(janela, "GetMovimento");
			object chave = Chama(janela, "GetChave");
			using (AberturaOcorrenciaForm form = new AberturaOcorrenciaForm(String.Format("Empresa {0}, usuário {1}, sessão {2}\r\nMovimento: {3}\r\nRegistro: {4}", empresa, usuario, sessao, movimento, chave)))
			{
				if (form.ShowDialog(dono) != DialogResult.OK)
					return;
				// The "s" format writes local time as yyyy-MM-ddTHH:mm:ss, with no offset.
				Grava(empresa, new XElement("ocorrencia",
					new XAttribute("data", DateTime.Now.ToString("s")),
					new XAttribute("usuario", usuario),
					new XAttribute("sessao", sessao),
					new XAttribute("movimento", movimento),
					new XAttribute("chave", chave),
					new XAttribute("descricao", form.Descricao)));
			}
		}

		private static void Grava(string empresa, XElement ocorrencia)
		{
			string arquivo = RadarInstalacao.GetDiretorioDados(Modulo.Nenhum, empresa) + "ocorrencias.xml";
			XDocument doc = File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("ocorrencias"));
			// The new id is the count of existing ocorrencia elements plus one; with three entries
			// in the file, the new one gets id 4.
			ocorrencia.Add(new XAttribute("id", doc.Root.Elements("ocorrencia").Count() + 1));
			doc.Root.Add(ocorrencia);
			doc.Save(arquivo);
		}

		private static object Chama(object janela, string metodo)
		{
			// Interfaces are searched first, so a method the window implements explicitly is still
			// found. If no interface has it, the class's public method is used, and a missing
			// method makes the final Invoke throw.
			foreach (Type interfaceType in janela.GetType().GetInterfaces())
			{
				MethodInfo m = interfaceType.GetMethod(metodo);
				if (m != null)
					return m.Invoke(janela, null);
			}
			return janela.GetType().GetMethod(metodo).Invoke(janela, null);
		}

		private static Type Integracao()
		{
			// The first loaded assembly that defines the type wins. When none does, null makes
			// PodeAbrir false and Abre return without doing anything.
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type tipo = assembly.GetType("SolsaZo.CIntegracaoOcorrenciasNet");
				if (tipo != null)
					return tipo;
			}
			return null;
		}
	}
}
