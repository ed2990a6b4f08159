using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Objetos;

namespace Tests.DFEscala
{
	/// <summary>The steps on the schedules' window: its start, its tabs, a schedule chosen.</summary>
	internal static class Tela
	{
		public static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::DFEscala.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		/// <summary>Shows the tab (0 Principal, 1 Horários, 2 Turmas).</summary>
		public static void Aba(Form janela, int aba)
		{
			Apoio.Campo<TabControl>(janela, "wkTabControl").SelectedIndex = aba;
			Apoio.Processa();
		}

		public static void Seleciona(Form janela, ushort codigo)
		{
			Apoio.Seleciona(janela, "wkGrid", r => ((Escala)r).CodEscala == codigo);
		}

		public static Escala Escala(Form janela, ushort codigo)
		{
			return Apoio.Registros<Escala>(janela).Single(e => e.CodEscala == codigo);
		}

		public static string Data(int ano, int mes, int dia)
		{
			return new DateTime(ano, mes, dia).ToShortDateString();
		}

		/// <summary>The texts of the rows of a grid of dono, cells joined by " | ".</summary>
		public static string[] Linhas(object dono, string grid)
		{
			return Apoio.Grade(dono, grid).Rows.Cast<DataGridViewRow>()
				.Select(r => string.Join(" | ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
		}
	}
}
