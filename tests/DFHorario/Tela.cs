using System.Collections.Generic;
using System.Windows.Forms;
using DFHorario;

namespace Tests.DFHorario
{
	/// <summary>The steps on the shifts of the timetable shown.</summary>
	internal static class Tela
	{
		public static TurnoUserControl Turnos(Form janela)
		{
			return Apoio.Campo<TurnoUserControl>(janela, "turnoUserControl");
		}

		public static TextBox Hora(Form janela, string campo)
		{
			return Apoio.Campo<TextBox>(Turnos(janela), campo);
		}

		/// <summary>Types the entry and exit (the tolerances follow them) and, when given, the tolerances.</summary>
		public static void Digita(Form janela, string inicio, string fim, string antesInicio = null, string aposFim = null)
		{
			Apoio.Digita(Hora(janela, "inicioHorasControl"), inicio);
			Apoio.Digita(Hora(janela, "fimHorasControl"), fim);
			if (antesInicio != null)
				Apoio.Digita(Hora(janela, "antesInicioHorasControl"), antesInicio);
			if (aposFim != null)
				Apoio.Digita(Hora(janela, "aposFimHorasControl"), aposFim);
		}

		/// <summary>Clicks a button of the shifts (adicionarDataButton, ...); returns the messages shown.</summary>
		public static List<string> Clica(Form janela, string botao)
		{
			return Apoio.Clica(Apoio.Campo<Button>(Turnos(janela), botao));
		}

		public static string Total(Form janela)
		{
			return Apoio.Campo<Label>(janela, "totalHorasValorLabel").Text;
		}
	}
}
