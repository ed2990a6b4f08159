using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The extra fields the company defines for a process (camposExtras.xml in its folder: one
	/// &lt;campo processo=".." nome=".." descricao=".."/&gt; each): a tab with a box per field
	/// is added to the screen's tab control; the values typed are saved per record in
	/// dadosExtras.xml (&lt;dado processo id campo valor/&gt;). No field defined, no tab.
	/// </summary>
	public class CamposMngrIEx : IDisposable
	{
		private readonly ProcessoIEx processo;
		private readonly TabPage tabPage;

		public CamposMngrIEx(TabControl tabControl, ProcessoIEx processo)
		{
			this.processo = processo;
			if (!RadarInstance.TemEmpresaAberta || !File.Exists(Arquivo("camposExtras.xml")))
				return;
			XElement[] campos = XDocument.Load(Arquivo("camposExtras.xml")).Root.Elements("campo")
				.Where(c => (string)c.Attribute("processo") == processo.ToString()).ToArray();
			if (campos.Length == 0)
				return;
			tabPage = new TabPage("Campos Extras");
			int y = 12;
			foreach (XElement campo in campos)
			{
				tabPage.Controls.Add(new Label { Text = (string)campo.Attribute("descricao") + ":", Left = 9, Top = y + 3, AutoSize = true });
				tabPage.Controls.Add(new TextBox { Name = (string)campo.Attribute("nome"), Left = 160, Top = y, Width = 300 });
				y += 27;
			}
			tabControl.TabPages.Add(tabPage);
		}

		private static string Arquivo(string nome)
		{
			return RadarInstalacao.GetDiretorioDados(Modulo.Radar, RadarInstance.EmpresaAtual) + nome;
		}

		/// <summary>The values typed in the extra fields.</summary>
		public VinculoIEx RecuperaDadosExtra()
		{
			VinculoIEx vinculo = new VinculoIEx(processo.ToString());
			if (tabPage != null)
			{
				foreach (TextBox caixa in tabPage.Controls.OfType<TextBox>())
					vinculo.Valores[caixa.Name] = caixa.Text;
			}
			return vinculo;
		}

		/// <summary>Saves the values as the extra data of the record with the id.</summary>
		public void GravaDadosExtra(VinculoIEx vinculo, ushort id)
		{
			GravaDadosExtra(vinculo, (uint)id);
		}

		/// <summary>Shows in the boxes the extra data of the record with the id (empty boxes for none).</summary>
		public void LeDadosExtra(uint id)
		{
			if (tabPage == null)
				return;
			string arquivo = Arquivo("dadosExtras.xml");
			XElement[] dados = File.Exists(arquivo) ? XDocument.Load(arquivo).Root.Elements("dado")
				.Where(d => (string)d.Attribute("processo") == processo.ToString() && (uint)d.Attribute("id") == id).ToArray() : new XElement[0];
			foreach (TextBox caixa in tabPage.Controls.OfType<TextBox>())
				caixa.Text = (string)dados.FirstOrDefault(d => (string)d.Attribute("campo") == caixa.Name)?.Attribute("valor") ?? "";
		}

		/// <summary>The record with the id was deleted: its extra data goes too.</summary>
		public void NotificaExclusaoOrigem(uint id)
		{
			string arquivo = Arquivo("dadosExtras.xml");
			if (!File.Exists(arquivo))
				return;
			XDocument doc = XDocument.Load(arquivo);
			doc.Root.Elements("dado").Where(d => (string)d.Attribute("processo") == processo.ToString() && (uint)d.Attribute("id") == id).Remove();
			doc.Save(arquivo);
		}

		public void GravaDadosExtra(VinculoIEx vinculo, uint id)
		{
			if (vinculo == null || vinculo.Valores.Count == 0)
				return;
			string arquivo = Arquivo("dadosExtras.xml");
			XDocument doc = File.Exists(arquivo) ? XDocument.Load(arquivo) : new XDocument(new XElement("dadosExtras"));
			doc.Root.Elements("dado").Where(d => (string)d.Attribute("processo") == vinculo.Processo && (uint)d.Attribute("id") == id).Remove();
			foreach (var valor in vinculo.Valores)
				doc.Root.Add(new XElement("dado", new XAttribute("processo", vinculo.Processo), new XAttribute("id", id), new XAttribute("campo", valor.Key), new XAttribute("valor", valor.Value ?? "")));
			doc.Save(arquivo);
		}

		public void Dispose()
		{
			if (tabPage != null)
				tabPage.Dispose();
		}
	}
}
