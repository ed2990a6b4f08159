using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>The REPs the company's automatic collection gathers punches from.</summary>
	public class ColetaAutomaticaBiz : BaseBiz
	{
		public ColetaAutomaticaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>A copy of the stored collection, or null when none was saved yet.</summary>
		public ColetaAutomatica Busca()
		{
			ColetaAutomatica coleta = ColetaAutomaticaDataService.Instance.Busca(Empresa);
			return coleta == null ? null : new ColetaAutomatica(coleta);
		}

		/// <summary>Saves the collection; coleta becomes the one stored, read again.</summary>
		public void Grava(ref ColetaAutomatica coleta)
		{
			ColetaAutomaticaDataService.Instance.Grava(Empresa, coleta);
			coleta = Busca();
		}
	}
}
