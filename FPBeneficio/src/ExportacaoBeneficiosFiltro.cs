/*
 * Filter that accepts a benefit only if its Id is in the given list and, when a type is set, its
 * type is contained in that type's flags.
 */
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Folha.Objetos.Beneficios;
using ELDETEC.Radar.Objetos;

namespace FPBeneficio
{
	public class ExportacaoBeneficiosFiltro : IFiltro
	{
		private readonly List<ushort> idsFiltrados;

		public TipoBeneficio TipoBeneficio { get; set; }

		public ExportacaoBeneficiosFiltro(List<ushort> idsFiltrados)
		{
			this.idsFiltrados = idsFiltrados;
		}

		public bool EhValido(object obj)
		{
		    Beneficio beneficio = obj as Beneficio;

		    if (beneficio == null)
		    {
		        return false;
		    }
		    else
		    {
		        // The default value means no type filter. Otherwise HasFlag requires every bit of
		        // the benefit's type to be present in the filter's type.
		        if (TipoBeneficio != default(TipoBeneficio))
		        {
		            if (!TipoBeneficio.HasFlag(beneficio.Tipo))
		                return false;
		        }

		        // An empty Id list rejects every benefit.
		        return idsFiltrados.Contains(beneficio.Id);
		    }
		}
	}
}
