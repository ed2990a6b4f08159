using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using WK;

namespace ELDETEC.Radar.Folha.Objetos
{
	/// <summary>
	/// Os vales-transporte de um lançamento (de um empregado ou coletivo), em ordem de início de
	/// vigência; dois vales da mesma linha e trecho não podem ter vigências que se sobreponham.
	/// </summary>
	[Serializable]
	public abstract class LancamentoValeTransporteBase : WKObject
	{
		private List<ValeTransporte> valesTransporte = new List<ValeTransporte>();

		protected LancamentoValeTransporteBase()
		{
		}

		/// <summary>A copy with vouchers of its own, so that editing it leaves the original as it was.</summary>
		protected LancamentoValeTransporteBase(LancamentoValeTransporteBase outro)
		{
			valesTransporte = outro.valesTransporte.Select(v => (ValeTransporte)v.Clone()).ToList();
		}

		public List<ValeTransporte> ValesTransporte
		{
			get { return valesTransporte; }
			set { valesTransporte = value ?? new List<ValeTransporte>(); }
		}

		/// <summary>The vouchers of fixed quantity; one added here joins the entry's vouchers (import and export layouts).</summary>
		public IList ValesTransporteFixo
		{
			get { return new ValesDoTipo<ValeTransporteFixo>(valesTransporte); }
		}

		/// <summary>The vouchers of a quantity per weekday; one added here joins the entry's vouchers.</summary>
		public IList ValesTransporteVariavel
		{
			get { return new ValesDoTipo<ValeTransporteVariavel>(valesTransporte); }
		}

		public int QuantidadeValesTransporte
		{
			get { return valesTransporte.Count; }
		}

		public ValeTransporte[] GetValesTransporte()
		{
			return valesTransporte.ToArray();
		}

		/// <summary>
		/// Puts the voucher in place of the one at indice (a new one when indice is -1), in the
		/// order of their start.
		/// </summary>
		public void AdicionaValeTransporte(int indice, ValeTransporte valeTransporte)
		{
			if (valeTransporte.TerminoVigencia != DateTime.MinValue && valeTransporte.TerminoVigencia < valeTransporte.InicioVigencia)
				throw new WKConsistenciaException("A data de término da vigência deve ser maior que a data de início.");
			ValeTransporte outro = valesTransporte.Where((v, i) => i != indice).FirstOrDefault(v => v.Sobrepoe(valeTransporte));
			if (outro != null)
				throw new WKConsistenciaException(string.Format("Já existe um vale-transporte desta linha e deslocamento com vigência a partir de {0}.", outro.InicioVigencia.ToShortDateString()));
			if (indice >= 0 && indice < valesTransporte.Count)
				valesTransporte[indice] = valeTransporte;
			else
				valesTransporte.Add(valeTransporte);
			valesTransporte.Sort((a, b) => a.InicioVigencia.CompareTo(b.InicioVigencia));
		}

		/// <summary>Adds each voucher (AdicionaValeTransporte).</summary>
		public void AdicionaValeTransporte(ValeTransporte[] vales)
		{
			foreach (ValeTransporte vale in vales)
				AdicionaValeTransporte(-1, vale);
		}

		public void RemoveValeTransporte(int indice)
		{
			if (indice < 0 || indice >= valesTransporte.Count)
				throw new WKConsistenciaException("Selecione o vale-transporte a remover.");
			valesTransporte.RemoveAt(indice);
		}
	
		/// <summary>The vouchers of one kind of a list, adding to that list.</summary>
		[Serializable]
		private class ValesDoTipo<T> : ArrayList where T : ValeTransporte
		{
			private readonly List<ValeTransporte> todos;

			public ValesDoTipo(List<ValeTransporte> todos)
				: base(todos.OfType<T>().ToList())
			{
				this.todos = todos;
			}

			public override int Add(object value)
			{
				todos.Add((T)value);
				return base.Add(value);
			}
		}
	}
}
