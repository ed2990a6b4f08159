using System;
using System.Xml.Serialization;
using WK;

namespace ELDETEC.Radar.Folha.Objetos.Beneficios
{
	/// <summary>
	/// A benefit of the company (beneficios.xml): its kind, its supplier (a third party) and, in
	/// the subclass of its kind, its plans. Two benefits are the same when they have the same Id.
	/// </summary>
	[XmlInclude(typeof(BeneficioPlanoSaude)), XmlInclude(typeof(BeneficioAlimentacao)), XmlInclude(typeof(BeneficioPrevidenciaPrivada))]
	public class Beneficio : WKObject
	{
		[XmlAttribute("id")]
		public ushort Id { get; set; }

		[XmlAttribute("codigo")]
		public ushort Codigo { get; set; }

		[XmlAttribute("descricao")]
		public string Descricao { get; set; }

		[XmlAttribute("tipo")]
		public TipoBeneficio Tipo { get; set; }

		/// <summary>The supplier (Terceiro) of the benefit.</summary>
		[XmlAttribute("idTerceiro")]
		public uint IdTerceiro { get; set; }

		/// <summary>A new benefit of the kind: the subclass that holds the kind's plans.</summary>
		public static Beneficio Novo(TipoBeneficio tipo)
		{
			Beneficio beneficio;
			switch (tipo)
			{
				case TipoBeneficio.PlanoSaude: beneficio = new BeneficioPlanoSaude(); break;
				case TipoBeneficio.ValeRefeicao:
				case TipoBeneficio.ValeAlimentacao: beneficio = new BeneficioAlimentacao(); break;
				case TipoBeneficio.PrevidenciaPrivada: beneficio = new BeneficioPrevidenciaPrivada(); break;
				default: beneficio = new Beneficio(); break;
			}
			beneficio.Tipo = tipo;
			return beneficio;
		}

		/// <summary>The description of the benefit's plan with the id, or null when it has none.</summary>
		public virtual string GetDescricaoPlano(ushort idPlano)
		{
			return null;
		}

		public override bool Equals(object obj)
		{
			Beneficio outro = obj as Beneficio;
			if (outro == null || Id == 0 || outro.Id == 0)
				return ReferenceEquals(this, obj);
			return outro.Id == Id;
		}

		public override int GetHashCode()
		{
			return Id == 0 ? base.GetHashCode() : Id.GetHashCode();
		}

		public override string ToString()
		{
			return Descricao ?? string.Empty;
		}
	}
}
