using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// A benefit whose plans are of type T: the kind's subclasses (health plan, vouchers, private
	/// pension) keep them here, in the order given. A copy has copies of the plans.
	/// </summary>
	public abstract class BeneficioPlanos<T> : Beneficio where T : BeneficioPlano
	{
		private List<T> planos = new List<T>();

		/// <summary>The plans as the data file keeps them.</summary>
		[XmlElement("plano")]
		public T[] Planos
		{
			get { return planos.ToArray(); }
			set { planos = value == null ? new List<T>() : value.ToList(); }
		}

		public T[] GetPlanos()
		{
			return planos.ToArray();
		}

		public void SetPlanos(IEnumerable<T> lista)
		{
			planos = lista == null ? new List<T>() : lista.ToList();
		}

		public override string GetDescricaoPlano(ushort idPlano)
		{
			T plano = planos.FirstOrDefault(p => p.Id == idPlano);
			return plano == null ? null : plano.Descricao;
		}

		protected override object CloneObject()
		{
			BeneficioPlanos<T> copia = (BeneficioPlanos<T>)base.CloneObject();
			copia.planos = planos.Select(p => (T)p.Clone()).ToList();
			return copia;
		}
	}
}
