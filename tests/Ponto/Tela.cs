using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ELDETEC.Radar;

namespace Tests.Ponto
{
	/// <summary>Opens Ponto's dialogs as PRIDAREX's AbreDialog does: the module Ponto, the company open, modal.</summary>
	internal static class Tela
	{
		public static List<string> Abre<T>(Action<Form> roteiro) where T : Form, new()
		{
			RadarInstance.Modulo = Modulo.Ponto;
			RadarInstance.AbreEmpresa("0001");
			return Apoio.ComDialogos(() =>
			{
				using (T dialogo = new T())
					dialogo.ShowDialog();
			}, roteiro);
		}

		/// <summary>Shows the tab page named pagina of the window's propriedadesTabControl.</summary>
		public static void Aba(Form janela, string pagina)
		{
			Apoio.Campo<TabControl>(janela, "propriedadesTabControl").SelectedTab = Apoio.Campo<TabPage>(janela, pagina);
			Apoio.Processa();
		}

		public static string Texto(object dono, string campo)
		{
			return Apoio.Campo<TextBox>(dono, campo).Text;
		}

		/// <summary>The ids of the records F4 offers in the code box.</summary>
		public static object[] Oferecidos(object dono, string campo)
		{
			object caixa = Apoio.Campo<TextBox>(dono, campo);
			return ((IEnumerable)Apoio.Chama(caixa, "BuscaRegistros")).Cast<object>().Select(r => Apoio.Chama(caixa, "GetId", r)).ToArray();
		}

		/// <summary>The process and operation of each entry of the company's log.</summary>
		public static string[] Log(string dados)
		{
			string arquivo = Path.Combine(dados, "0001", "log.xml");
			return File.Exists(arquivo)
				? XDocument.Load(arquivo).Root.Elements().Select(e => e.Attribute("processo").Value + " " + e.Attribute("operacao").Value + ": " + e.Attribute("mensagem").Value).ToArray()
				: new string[0];
		}
	}
}
