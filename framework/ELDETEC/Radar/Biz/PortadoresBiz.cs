using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>Leitura dos portadores (bancos) da empresa.</summary>
	public class PortadoresBiz : BaseBiz
	{
		/// <summary>Works on the company open at each call.</summary>
		public PortadoresBiz()
		{
		}

		public PortadoresBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>O portador com o id (o código do banco), ou null (também para 0).</summary>
		public Portador Le(uint id)
		{
			return id == 0 ? null : PortadorDataService.Instance.Busca(Empresa).FirstOrDefault(p => p.Id == id);
		}

		/// <summary>O portador do número (o código do banco, "001"; zeros à esquerda não contam), ou null.</summary>
		public Portador Existe(string numero)
		{
			string chave = (numero ?? "").Trim().TrimStart('0');
			return PortadorDataService.Instance.Busca(Empresa).FirstOrDefault(p => (p.Numero ?? "").Trim().TrimStart('0') == chave);
		}

		/// <summary>Os portadores em ordem de número, para a lista do F4.</summary>
		public Portador[] BuscaF4()
		{
			return PortadorDataService.Instance.Busca(Empresa).OrderBy(p => p.Numero).ToArray();
		}
	}
}
