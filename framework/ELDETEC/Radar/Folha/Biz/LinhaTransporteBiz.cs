using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// As linhas de transporte da empresa: um código pertence a uma só linha, e toda linha tem nome.
	/// </summary>
	public class LinhaTransporteBiz : BaseBiz
	{
		public LinhaTransporteBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public LinhaTransporte[] Busca()
		{
			return LinhaTransporteDataService.Instance.Busca(Empresa).OrderBy(l => l.Codigo).ToArray();
		}

		/// <summary>The line with the id, or null.</summary>
		public LinhaTransporte Le(ushort id)
		{
			return id == 0 ? null : LinhaTransporteDataService.Instance.Le(Empresa, id);
		}

		/// <summary>The line with the code, or null.</summary>
		public LinhaTransporte Existe(ushort codigo)
		{
			return codigo == 0 ? null : Busca().FirstOrDefault(l => l.Codigo == codigo);
		}

		public ushort SugereNovoCodigoLinhaTransporte()
		{
			return ProximoCodigo(Busca().Select(l => l.Codigo), "O limite de códigos de linhas de transporte foi atingido.");
		}

		/// <summary>Saves the line; a new one gets its Id, one renumbered keeps it.</summary>
		public void Grava(LinhaTransporte linha)
		{
			if (linha.Codigo == 0)
				throw new WKConsistenciaException("O código da linha deve ser informado.");
			LinhaTransporte mesmoCodigo = Existe(linha.Codigo);
			if (mesmoCodigo != null && mesmoCodigo.Id != linha.Id)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para a linha {1}.", linha.Codigo, mesmoCodigo.Nome));
			if (string.IsNullOrWhiteSpace(linha.Nome))
				throw new WKConsistenciaException("O nome da linha deve ser informado.");
			LinhaTransporteDataService.Instance.Grava(Empresa, linha);
		}

		public void Exclui(LinhaTransporte linha)
		{
			LinhaTransporteDataService.Instance.Exclui(Empresa, linha.Id);
		}
	}
}
