using System;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The company's configuration of the postings that each movement makes in the finance system.</summary>
	public class LancamentoFNBiz : BaseBiz, IDisposable
	{
		public LancamentoFNBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The configurations of the movements given.</summary>
		public LancamentoFNConfig[] Busca(params TipoMovimento[] tipos)
		{
			return LancamentoFNDataService.Instance.Busca(Empresa).Where(c => tipos.Contains(c.TipoMovimento)).ToArray();
		}
	}
}
