using System.Linq;
using WK;
using WK.Importacao;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>
	/// The multiple links of the company's employees and outside third parties: one record per
	/// person and kind (TipoVinculo), with its withholdings of other paying sources.
	/// </summary>
	public class MultiplosVinculosBiz : BaseBiz, ISupportImportacao
	{
		/// <summary>Works on the company open at each call.</summary>
		public MultiplosVinculosBiz()
		{
		}

		public MultiplosVinculosBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The records of the kind, copies that may be edited.</summary>
		public MultiplosVinculos[] Busca(TipoVinculo tipoVinculo)
		{
			return MultiplosVinculosDataService.Instance.Busca(Empresa).Where(m => m.TipoVinculo == tipoVinculo)
				.Select(m => new MultiplosVinculos(m)).ToArray();
		}

		/// <summary>The person's record of the kind, or null.</summary>
		public MultiplosVinculos Le(uint idVinculo, TipoVinculo tipoVinculo)
		{
			MultiplosVinculos mv = MultiplosVinculosDataService.Instance.Busca(Empresa).FirstOrDefault(m => m.IdVinculo == idVinculo && m.TipoVinculo == tipoVinculo);
			return mv == null ? null : new MultiplosVinculos(mv);
		}

		/// <summary>
		/// Saves the record: the person must be an employee or a third party of the company (by
		/// the kind); a person's record of the kind is one, so a new one takes the place of the
		/// saved one.
		/// </summary>
		public void Grava(ref MultiplosVinculos multiplosVinculos)
		{
			if (multiplosVinculos.IdVinculo == 0)
				throw new WKConsistenciaException(multiplosVinculos.TipoVinculo == TipoVinculo.Terceiro ? "É necessário informar um Terceiro." : "É necessário informar um empregado.");
			if (multiplosVinculos.TipoVinculo == TipoVinculo.Terceiro)
			{
				if (new TerceiroBiz(Empresa).Le(multiplosVinculos.IdVinculo) == null)
					throw new WKConsistenciaException(string.Format("Terceiro com id '{0}' não cadastrado.", multiplosVinculos.IdVinculo));
			}
			else if (new FuncionarioBiz(Empresa).Le(multiplosVinculos.IdVinculo) == null)
				throw new WKConsistenciaException(string.Format("Empregado com id '{0}' não cadastrado.", multiplosVinculos.IdVinculo));

			MultiplosVinculos gravado = Le(multiplosVinculos.IdVinculo, multiplosVinculos.TipoVinculo);
			if (gravado != null)
				multiplosVinculos.Id = gravado.Id;
			MultiplosVinculosDataService.Instance.Grava(Empresa, multiplosVinculos);
		}

		/// <summary>An imported record (of its kind).</summary>
		public void Grava(object registro)
		{
			MultiplosVinculos multiplosVinculos = (MultiplosVinculos)registro;
			Grava(ref multiplosVinculos);
		}

		/// <summary>Deletes the person's record of the kind.</summary>
		public void Exclui(uint idVinculo, TipoVinculo tipoVinculo)
		{
			foreach (MultiplosVinculos mv in MultiplosVinculosDataService.Instance.Busca(Empresa).Where(m => m.IdVinculo == idVinculo && m.TipoVinculo == tipoVinculo).ToArray())
				MultiplosVinculosDataService.Instance.Exclui(Empresa, mv.Id);
		}
	}
}
