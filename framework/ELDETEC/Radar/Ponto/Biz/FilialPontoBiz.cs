using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Integracao.Radar;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>The company's branches with their time-keeping data.</summary>
	public class FilialPontoBiz : FilialBiz
	{
		public FilialPontoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>The branch with its time-keeping data (a new copy at each call), or null.</summary>
		public new FilialPonto Le(ushort id)
		{
			Filial filial = base.Le(id);
			if (filial == null)
				return null;
			FilialPonto filialPonto = new FilialPonto(filial);
			FilialPonto dados = FilialPontoDataService.Instance.Le(Empresa, id);
			if (dados != null)
				filialPonto.SetDadosPonto(dados);
			return filialPonto;
		}

		/// <summary>Saves the branch's time-keeping data; filial becomes the one stored, read again.</summary>
		public void Grava(ref FilialPonto filial)
		{
			FilialPontoDataService.Instance.Grava(Empresa, filial);
			filial = Le(filial.Id);
		}

		/// <summary>Writes a change to the company's log: the text before and the text after.</summary>
		public void GravaLogAlteracao(int chave, RadarLog.TipoProcessoLog tipo, string de, string para)
		{
			RadarLog log = new RadarLog(Empresa);
			log.AlteracaoDe(chave, tipo, de);
			log.AlteracaoPara(chave, tipo, para);
		}
	}
}
