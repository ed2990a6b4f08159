using System;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Uma linha de transporte da empresa (vale-transporte): código, nome, o terceiro que a presta,
	/// meio e tipo de transporte, o item da VB Serviços e as tarifas, em ordem de vigência.
	/// </summary>
	[Serializable]
	public class LinhaTransporte : WKObject
	{
		private List<TarifaTransporte> tarifas = new List<TarifaTransporte>();

		public LinhaTransporte()
		{
		}

		/// <summary>A copy with tariffs of its own, so that editing it leaves the original as it was.</summary>
		public LinhaTransporte(LinhaTransporte outra)
		{
			Id = outra.Id;
			Codigo = outra.Codigo;
			Nome = outra.Nome;
			IdTerceiroTransporte = outra.IdTerceiroTransporte;
			TipoTransporte = outra.TipoTransporte;
			TipoMeioTransporte = outra.TipoMeioTransporte;
			TipoFornecedorVBServicos = outra.TipoFornecedorVBServicos;
			CodigoItemVBServicos = outra.CodigoItemVBServicos;
			tarifas = outra.tarifas.Select(t => (TarifaTransporte)t.Clone()).ToList();
		}

		/// <summary>0 until the line is saved.</summary>
		public ushort Id { get; set; }

		public ushort Codigo { get; set; }

		public string Nome { get; set; } = string.Empty;

		public uint IdTerceiroTransporte { get; set; }

		public TipoTransporte TipoTransporte { get; set; }

		public TipoMeioTransporte TipoMeioTransporte { get; set; }

		public TipoFornecedorVBServicos TipoFornecedorVBServicos { get; set; }

		public string CodigoItemVBServicos { get; set; } = string.Empty;

		protected override object CloneObject()
		{
			return new LinhaTransporte(this);
		}

		public TarifaTransporte[] GetTarifas()
		{
			return tarifas.ToArray();
		}

		/// <summary>
		/// Puts the tariff in place of the one at indice (a new one when indice is -1), in the order
		/// of their start; the validity of two tariffs may not overlap.
		/// </summary>
		public void AdicionaTarifa(int indice, TarifaTransporte tarifa)
		{
			TarifaTransporte outra = tarifas.Where((t, i) => i != indice).FirstOrDefault(t => t.Sobrepoe(tarifa));
			if (outra != null)
				throw new WKConsistenciaException(string.Format("A vigência informada coincide com a da tarifa de {0}.", outra.InicioVigencia.ToShortDateString()));
			if (indice >= 0 && indice < tarifas.Count)
				tarifas[indice] = tarifa;
			else
				tarifas.Add(tarifa);
			tarifas.Sort((a, b) => a.InicioVigencia.CompareTo(b.InicioVigencia));
		}

		public void RemoveTarifa(int indice)
		{
			if (indice < 0 || indice >= tarifas.Count)
				throw new WKConsistenciaException("Selecione a tarifa a remover.");
			tarifas.RemoveAt(indice);
		}
	}
}
