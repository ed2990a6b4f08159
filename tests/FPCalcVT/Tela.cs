using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;
using WK.Windows;

namespace Tests.FPCalcVT
{
	/// <summary>What the FPCalcVT tests share: the program with the sample company open, the calculation's fields, OK and the result window.</summary>
	internal static class Tela
	{
		/// <summary>A data copy without the sample's calculation (02/2026): these tests make their own.</summary>
		public static string NovosDados()
		{
			string dados = Apoio.NovosDados();
			File.Delete(Path.Combine(dados, "0001", "calculosValeTransporte.xml"));
			File.Delete(Path.Combine(dados, "0001", "calculosValeTransporteFuncionario.xml"));
			return dados;
		}

		public static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPCalcVT.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		/// <summary>Types the month, the delivery period (which checks the employees with a voucher in it) and the delivery date.</summary>
		public static void Periodo(Form janela, string mesAno, string inicio, string termino)
		{
			Apoio.Digita(janela, "mesAnoTextBox", mesAno);
			Apoio.Digita(janela, "dataInicialTextBox", inicio);
			Apoio.Digita(janela, "dataFinalTextBox", termino);
			Apoio.Digita(janela, "dataEntregaTextBox", inicio);
		}

		/// <summary>
		/// Clicks OK: the windows the calculation opens (the result window, the problems) go to
		/// janelas and are closed, the progress closes by itself, the message boxes are answered
		/// with resposta; returns their texts.
		/// </summary>
		public static List<string> Ok(Form janela, Action<Form> janelas = null, DialogResult resposta = DialogResult.None)
		{
			Button ok = Apoio.Campo<Button>(janela, "okButton");
			ok.Focus();
			List<string> mensagens = Apoio.ComDialogos(ok.PerformClick, f =>
			{
				if (f is ProgressBarForm)
					return;
				if (janelas != null)
					janelas(f);
				f.Close();
			}, resposta);
			Apoio.Processa();
			return mensagens;
		}

		public static void Menu(Form janela, string item)
		{
			Apoio.Campo<MenuItem>(janela, item).PerformClick();
			Apoio.Processa();
		}

		/// <summary>The result window's totals: employees, lines, passes and value.</summary>
		public static string Totais(Form resultado)
		{
			return string.Join(" ", new[] { "qtdEmpTextBox", "qtdLinhasTextBox", "totalPassesTextBox", "totalTextBox" }.Select(c => Apoio.Campo<TextBox>(resultado, c).Text));
		}

		/// <summary>The result window's lines: "employee line start-end quantity × fare = value".</summary>
		public static string[] Linhas(Form resultado)
		{
			return Apoio.Grade(resultado, "vtGrid").Rows.Cast<DataGridViewRow>().Select(r => string.Format("{0} {1} {2:dd/MM}-{3:dd/MM} {4}x{5} = {6}",
				r.Cells[1].Value, r.Cells[2].Value, ((LinhaTransporteCalculada)r.Tag).Inicio, ((LinhaTransporteCalculada)r.Tag).Termino,
				((LinhaTransporteCalculada)r.Tag).Quantidade, ((LinhaTransporteCalculada)r.Tag).ValorTarifa, r.Cells[7].Value)).ToArray();
		}

		/// <summary>The calculations the list shows: "month start-end employees".</summary>
		public static string[] Calculos(Form janela)
		{
			return Apoio.Registros<CalculoValeTransporte>(janela).Select(c => string.Format("{0} {1:dd/MM}-{2:dd/MM} {3}", c.MesAno, c.InicioEntrega, c.TerminoEntrega, string.Join(",", c.GetFuncionarios()))).ToArray();
		}
	}
}
