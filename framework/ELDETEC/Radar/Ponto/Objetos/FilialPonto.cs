using System;
using System.Collections.Generic;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Ponto.Objetos
{
	/// <summary>
	/// A branch with its time-keeping data: its overtime history, what its employees see on the
	/// Radar web and, per web agreement of a union (RegistroSindicato.Id), whether its web punches
	/// disregard Portaria 373.
	/// </summary>
	[Serializable]
	public class FilialPonto : Filial
	{
		public FilialPonto()
		{
			HistoricosHorasExtras = new HistoricosHorasExtras();
			SindicatosWeb = new Dictionary<Guid, bool>();
		}

		/// <summary>The branch's record with no time-keeping data yet.</summary>
		public FilialPonto(Filial filial)
			: this()
		{
			Id = filial.Id;
			Codigo = filial.Codigo;
			RazaoSocial = filial.RazaoSocial;
			TipoPessoa = filial.TipoPessoa;
			CPF_CNPJ = filial.CPF_CNPJ;
			CEI = filial.CEI;
			IdTabelaFeriados = filial.IdTabelaFeriados;
			Inativa = filial.Inativa;
		}

		public PermissoesWeb PermissoesWeb { get; set; }

		public HistoricosHorasExtras HistoricosHorasExtras { get; private set; }

		public Dictionary<Guid, bool> SindicatosWeb { get; private set; }

		/// <summary>Takes the time-keeping data of outra (copies, so that neither changes the other).</summary>
		public void SetDadosPonto(FilialPonto outra)
		{
			PermissoesWeb = outra.PermissoesWeb;
			HistoricosHorasExtras.SetHistoricos(outra.HistoricosHorasExtras.Itens);
			SindicatosWeb = new Dictionary<Guid, bool>(outra.SindicatosWeb);
		}
	}
}
