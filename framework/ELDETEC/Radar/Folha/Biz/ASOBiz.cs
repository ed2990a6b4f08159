/*
 * Turns employees' certificates into ASOEmpregado rows: it reads the filter's employees (all of
 * them when it names none), takes each one's FolhaPonto additional information, skips employees
 * lacking it, and flattens their certificates, keeping only the filter's kind.
 */
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>The employees' occupational health certificates (their &lt;atestado&gt; in funcionarios.xml).</summary>
	public class ASOBiz : BaseBiz
	{
		public ASOBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Every certificate of the company.</summary>
		public ASOEmpregado[] Busca()
		{
			return Busca(new ASOFiltro());
		}

		public ASOEmpregado[] Busca(ASOFiltro filtro)
		{
			uint[] ids = filtro.GetFuncionarios();
			FuncionarioBiz funcionarioBiz = new FuncionarioBiz(Empresa);
			// Ids whose employee Le returns null are dropped instead of failing.
			Funcionario[] funcionarios = ids.Length > 0 ? ids.Select(funcionarioBiz.Le).Where(f => f != null).ToArray() : funcionarioBiz.Busca();
			// A filter Tipo of 0 keeps every kind.
			return funcionarios
				.Select(f => f.GetInformacaoAdicional(Modulo.FolhaPonto) as FuncionarioFolhaInformacaoAdicional)
				.Where(info => info != null)
				.SelectMany(info => info.GetAtestados().Select(a => new ASOEmpregado { IdFuncionario = info.Funcionario.Id, Tipo = a.TipoAtestado, Data = a.Data, Validade = a.Validade }))
				.Where(a => filtro.Tipo == 0 || a.Tipo == filtro.Tipo)
				.ToArray();
		}
	}
}
