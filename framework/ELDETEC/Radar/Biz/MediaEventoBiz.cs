using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The averages that pay items refer to.
	/// </summary>
	public class MediaEventoBiz : BaseBiz
	{
		public MediaEventoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public MediaEvento[] Busca()
		{
			return MediaEventoDataService.Instance.Busca(Empresa);
		}

		/// <summary>
		/// The record with the id, or null.
		/// </summary>
		public MediaEvento Le(ushort id)
		{
			return id == 0 ? null : MediaEventoDataService.Instance.Le(Empresa, id);
		}

		/// <summary>
		/// The record with the id, or null; without comHistoricos, a copy without its versions (the
		/// code and description only are wanted).
		/// </summary>
		public MediaEvento Le(ushort id, bool comHistoricos)
		{
			MediaEvento media = Le(id);
			if (media == null || comHistoricos)
				return media;
			MediaEvento copia = new MediaEvento(media);
			copia.SetHistoricos(new HistoricoMedia[0]);
			return copia;
		}

		/// <summary>The average with the code, or null.</summary>
		public MediaEvento Existe(ushort codigo)
		{
			return codigo == 0 ? null : Busca().FirstOrDefault(m => m.Codigo == codigo);
		}

		public ushort SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(m => m.Codigo), "O limite de códigos de médias foi atingido.");
		}

		/// <summary>Saves the average with its versions; a new one gets its Id.</summary>
		public void Grava(MediaEvento media)
		{
			MediaEvento mesmoCodigo = Existe(media.Codigo);
			if (mesmoCodigo != null && mesmoCodigo.Id != media.Id)
				throw new WK.WKConsistenciaException(string.Format("O código {0} já está cadastrado para a média {1}.", media.Codigo, mesmoCodigo.Descricao));
			MediaEventoDataService.Instance.Grava(Empresa, media);
		}

		public void Exclui(MediaEvento media)
		{
			MediaEventoDataService.Instance.Exclui(Empresa, media.Id);
		}
	}
}
