using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Tests.AjustaSituacoes
{
	public class RepeticaoTests
	{
		/// <summary>
		/// Two repeated situation ids, written with no idPadrao (it reads as 0): Verificar deletes the
		/// two entries and saves them again under new ids; a second run changes nothing.
		/// </summary>
		[Fact]
		public void VerificarSemIdPadraoDeixaIdsUnicos()
		{
			string dados = Apoio.NovosDados();
			string arquivo = Path.Combine(dados, "0001", "situacao.xml");
			XDocument situacoes = XDocument.Load(arquivo);
			situacoes.Root.Add(new XElement("situacao", new XAttribute("id", 2), new XAttribute("codigo", 8), new XAttribute("descricao", "Férias coletivas")),
				new XElement("situacao", new XAttribute("id", 3), new XAttribute("codigo", 9), new XAttribute("descricao", "Falta justificada")));
			situacoes.Save(arquivo);
			Environment.SetEnvironmentVariable("RADAR_EMPRESA", "0001");
			try
			{
				MethodInfo main = typeof(global::AjustaSituacoes.Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
				Apoio.Programa(() => main.Invoke(null, null), janela =>
				{
					Apoio.Campo<TreeView>(janela, "empresasFiliaisTreeView").Nodes[0].Nodes[0].Checked = true;
					Button verificar = Apoio.Campo<Button>(janela, "verificarButton");
					DateTime inicio = DateTime.Now.AddSeconds(-1);
					verificar.PerformClick();
					var ids = XDocument.Load(arquivo).Root.Elements("situacao").Select(s => (int)s.Attribute("id")).ToList();
					Assert.Equal(Enumerable.Range(1, 24), ids.OrderBy(i => i));
					string depois = File.ReadAllText(arquivo);
					verificar.PerformClick();
					Assert.Equal(depois, File.ReadAllText(arquivo));
					string pasta = Directory.GetParent(Application.ExecutablePath).FullName;
					foreach (string relatorio in Directory.GetFiles(Path.GetDirectoryName(pasta)).Concat(Directory.GetFiles(pasta))
						.Where(f => f.Contains("LogSituacao") && File.GetLastWriteTime(f) >= inicio))
						File.Delete(relatorio);
				});
			}
			finally
			{
				Environment.SetEnvironmentVariable("RADAR_EMPRESA", null);
			}
		}
	}
}
