using System;
using System.Collections.Generic;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// A certificate of the company's register (atestados.xml): its kind, the cargos it is for (none:
	/// every cargo) and its validity in months. An exam (Exame) is a certificate with more data.
	/// </summary>
	[Serializable]
	public class Atestado : IAtestado
	{
		private List<ushort> cargos = new List<ushort>();

		public Atestado()
		{
		}

		/// <summary>The copy that the editor changes: the cargos in a list of its own.</summary>
		public Atestado(Atestado atestado)
		{
			Id = atestado.Id;
			Codigo = atestado.Codigo;
			TipoAtestado = atestado.TipoAtestado;
			Validade = atestado.Validade;
			cargos = new List<ushort>(atestado.cargos);
		}

		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public TipoAtestadoExame TipoAtestado { get; set; }

		/// <summary>The validity in months (0: none, as an attendance certificate has).</summary>
		public ushort Validade { get; set; }

		/// <summary>The whole years of the validity.</summary>
		public ushort Anos
		{
			get { return (ushort)(Validade / 12); }
		}

		/// <summary>The months of the validity beyond its whole years (0 to 11).</summary>
		public ushort Meses
		{
			get { return (ushort)(Validade % 12); }
		}

		/// <summary>The validity in whole years, which the filter compares.</summary>
		public ushort ValidadeAnos
		{
			get { return Anos; }
		}

		/// <summary>The validity as the list shows it: "2 anos e 3 meses", "1 ano", "6 meses".</summary>
		public string ValidadeExtenso
		{
			get
			{
				string anos = Anos == 0 ? "" : Anos + (Anos == 1 ? " ano" : " anos");
				string meses = Meses == 0 ? "" : Meses + (Meses == 1 ? " mês" : " meses");
				return anos.Length > 0 && meses.Length > 0 ? anos + " e " + meses : anos + meses;
			}
		}

		/// <summary>The ids of the cargos (cargos.xml) that the certificate is for; empty: every cargo.</summary>
		public List<ushort> Cargos
		{
			get { return cargos; }
			set { cargos = value ?? new List<ushort>(); }
		}

		public ushort[] GetCargos()
		{
			return cargos.ToArray();
		}

		public void LimpaCargos()
		{
			cargos.Clear();
		}

		/// <summary>Adds the cargos not yet in the list.</summary>
		public void AdicionaCargos(params ushort[] ids)
		{
			foreach (ushort id in ids)
				if (!cargos.Contains(id))
					cargos.Add(id);
		}
	}
}
