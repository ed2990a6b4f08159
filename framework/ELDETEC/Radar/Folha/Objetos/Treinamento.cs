using System;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Um treinamento e desenvolvimento (T&amp;D) cadastrado na empresa: um item da tabela de
	/// treinamentos do eSocial (IdTreinamento) com o que a empresa define dele. Os movimentos dos
	/// empregados (FPLancTrein) apontam para o Id, que não muda quando o código muda.
	/// </summary>
	[Serializable]
	public class Treinamento : WKObject
	{
		public ushort Id { get; set; }

		/// <summary>O código que o usuário vê e digita.</summary>
		public ushort Codigo { get; set; }

		/// <summary>O Id do item da tabela do eSocial FP_TREINAMENTOS.</summary>
		public int IdTreinamento { get; set; }

		public string Descricao { get; set; } = string.Empty;

		public TipoTreinamento TipoTreinamento { get; set; }

		public TipoModalidadeTreinamento TipoModalidadeTreinamento { get; set; }

		public TipoPeriodicidadeTreinamento TipoPeriodicidadeTreinamento { get; set; }

		public string Objetivo { get; set; } = string.Empty;

		public string ConteudoProgramatico { get; set; } = string.Empty;

		/// <summary>A carga horária, em horas e minutos.</summary>
		public Hora CargaHoraria { get; set; }

		/// <summary>A carga horária como a lista a mostra ("HH:mm").</summary>
		public string CargaHorariaFormatada
		{
			get { return CargaHoraria.ToString(); }
		}

		public bool Obrigatorio { get; set; }
	}
}
