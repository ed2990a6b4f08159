using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// Os locais de recarga de vale-transporte da empresa: um código pertence a um só local.
	/// </summary>
	public class LocalRecargaBiz : BaseBiz
	{
		public LocalRecargaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public LocalRecarga[] Busca()
		{
			return LocalRecargaDataService.Instance.Busca(Empresa).OrderBy(l => l.Codigo).ToArray();
		}

		/// <summary>The place with the code, or null.</summary>
		public LocalRecarga Existe(int codigo)
		{
			return Busca().FirstOrDefault(l => l.Codigo == codigo);
		}

		public ushort SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(l => l.Codigo), "O limite de códigos de locais de recarga foi atingido.");
		}

		/// <summary>Saves the place; a new one gets its Id, one renumbered keeps it.</summary>
		public void Grava(ref LocalRecarga local)
		{
			if (local.Codigo == 0)
				throw new WKConsistenciaException("Campo \"Código\" não pode ser 0 (zero).");
			LocalRecarga outro = Existe(local.Codigo);
			if (outro != null && outro.Id != local.Id)
				throw new WKConsistenciaException("Este código de local de recarga já existe.");
			LocalRecargaDataService.Instance.Grava(Empresa, local);
		}

		public void Exclui(ushort id)
		{
			LocalRecargaDataService.Instance.Exclui(Empresa, id);
		}
	}
}
