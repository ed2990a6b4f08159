using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Folha.Objetos;

namespace ELDETEC.Radar.Folha.Biz
{
	/// <summary>Leitura dos processos trabalhistas da empresa, com os seus processos e reclamantes.</summary>
	public class ProcessoTrabalhistaBiz : BaseBiz
	{
		public ProcessoTrabalhistaBiz()
		{
		}

		public ProcessoTrabalhistaBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Os processos trabalhistas, pelo número do processo.</summary>
		public ProcessoTrabalhista[] Busca()
		{
			return ProcessoTrabalhistaDataService.Instance.Busca(Empresa).OrderBy(p => p.Processo.CodigoProcesso).ToArray();
		}

		/// <summary>O processo trabalhista com o Id, ou null.</summary>
		public ProcessoTrabalhista Le(ushort id)
		{
			return id == 0 ? null : ProcessoTrabalhistaDataService.Instance.Busca(Empresa).FirstOrDefault(p => p.Id == id);
		}

		public void LimpaCaches()
		{
			ProcessoTrabalhistaDataService.Instance.LimpaCache(Empresa);
		}
	}
}
