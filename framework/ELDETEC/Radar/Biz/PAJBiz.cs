using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Os processos administrativos/judiciais da empresa (processos.xml, cadastrados pelo DFCPAJ)
	/// e os vínculos das suas suspensões (FPPaj).
	/// </summary>
	public class PAJBiz : BaseBiz
	{
		public PAJBiz()
		{
		}

		public PAJBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Os processos da empresa, pelo número.</summary>
		public Processo[] Busca()
		{
			return ProcessoTrabalhistaDataService.Instance.BuscaProcessos(Empresa).Where(p => p.Id != 0).OrderBy(p => p.CodigoProcesso).ToArray();
		}

		/// <summary>
		/// Os vínculos de cada suspensão do processo: os gravados (cópias) ou, para a suspensão sem
		/// vínculos, um vazio.
		/// </summary>
		public VinculosProcesso LeVinculos(Processo processo)
		{
			VinculosProcesso gravados = VinculosProcessoDataService.Instance.Le(Empresa, processo.Id);
			VinculosProcesso vinculos = new VinculosProcesso { Processo = processo };
			foreach (SuspensaoProcesso suspensao in processo.Suspensoes)
			{
				VinculosSuspensao gravado = gravados == null ? null : gravados.VinculosSuspensoes.FirstOrDefault(v => v.IdSuspensao == suspensao.Id);
				VinculosSuspensao vinculo = gravado == null ? new VinculosSuspensao { IdSuspensao = suspensao.Id } : (VinculosSuspensao)gravado.Clone();
				vinculo.Suspensao = suspensao;
				vinculos.VinculosSuspensoes.Add(vinculo);
			}
			return vinculos;
		}

		public void GravaVinculos(VinculosProcesso vinculos)
		{
			VinculosProcessoDataService.Instance.Grava(Empresa, vinculos);
		}
	}
}
