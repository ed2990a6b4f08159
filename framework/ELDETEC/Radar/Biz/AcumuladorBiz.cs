using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The custom accumulators of the company.
	/// </summary>
	public class AcumuladorBiz : BaseBiz
	{
		public AcumuladorBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public AcumuladorNovo[] Busca()
		{
			return AcumuladorNovoDataService.Instance.Busca(Empresa);
		}

		/// <summary>
		/// The record with the id, or null.
		/// </summary>
		public AcumuladorNovo Le(ushort id)
		{
			return id == 0 ? null : AcumuladorNovoDataService.Instance.Le(Empresa, id);
		}

		/// <summary>
		/// The accumulator that holds the code, or null.
		/// </summary>
		public AcumuladorNovo Existe(ushort codigo)
		{
			return Busca().FirstOrDefault(a => a.Codigo == codigo);
		}

		/// <summary>
		/// Saves the accumulator; a new one gets an id, one renumbered keeps its id (so the pay items
		/// that add to it keep it). A code that another accumulator holds is refused.
		/// </summary>
		public void Grava(AcumuladorNovo acumulador)
		{
			if (acumulador.Codigo == 0)
				throw new WK.WKConsistenciaException("O código não pode ser 0(zero)");
			AcumuladorNovo outro = Existe(acumulador.Codigo);
			if (outro != null && outro.Id != acumulador.Id)
				throw new WK.WKConsistenciaException("Este código já existe.");
			AcumuladorNovoDataService.Instance.Grava(Empresa, acumulador);
		}
	}
}
