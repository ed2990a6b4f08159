using System;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Folha.Objetos;

namespace Tests.FPAtestados
{
	/// <summary>The steps on the window of certificates and exams: its start on the sample company and the register shown.</summary>
	internal static class Tela
	{
		public static void Programa(Action<Form> roteiro)
		{
			Apoio.Programa(global::FPAtestados.EntryPoint.Main, janela =>
			{
				Apoio.AbreEmpresa(janela);
				roteiro(janela);
			});
		}

		/// <summary>The control of the register shown (certificates or exams).</summary>
		public static UserControl Atual(Form janela)
		{
			return Apoio.Campo<UserControl>(janela, "controleAtual");
		}

		public static T Campo<T>(Form janela, string nome)
		{
			return Apoio.Campo<T>(Atual(janela), nome);
		}

		/// <summary>The list's rows as its cells show them, joined by "|".</summary>
		public static string[] Lista(Form janela)
		{
			return Apoio.Grade(Atual(janela), "wkGrid").Rows.Cast<DataGridViewRow>()
				.Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).Select(c => Convert.ToString(c.FormattedValue)))).ToArray();
		}

		/// <summary>Chooses the row of the record with the code.</summary>
		public static void Seleciona(Form janela, ushort codigo)
		{
			Apoio.Seleciona(Atual(janela), "wkGrid", r => ((Atestado)r).Codigo == codigo);
		}
	}
}
