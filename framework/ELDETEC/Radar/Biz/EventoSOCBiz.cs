using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Os eventos baixados do SOC da empresa no ambiente do eSocial dado: as buscas devolvem só os
	/// desse ambiente; um evento novo recebe o próximo código.
	/// </summary>
	public class EventoSOCBiz : BaseBiz
	{
		public EventoSOCBiz(AbreEmpresaResult empresa, TipoIdentificacaoAmbiente ambiente)
			: base(empresa)
		{
			Ambiente = ambiente;
		}

		public TipoIdentificacaoAmbiente Ambiente { get; set; }

		/// <summary>Os eventos do ambiente que atendem ao filtro, por código.</summary>
		public EventoSOC[] Busca(EventoSOCFiltro filtro)
		{
			return EventoSOCDataService.Instance.Busca(Empresa)
				.Where(e => e.Ambiente == Ambiente && filtro.Atende(e))
				.OrderBy(e => e.Codigo).ToArray();
		}

		/// <summary>O evento do ambiente com o Id do arquivo, ou null.</summary>
		public EventoSOC Existe(string idEvento)
		{
			return EventoSOCDataService.Instance.Busca(Empresa).FirstOrDefault(e => e.Ambiente == Ambiente && e.IDEvento == idEvento);
		}

		public void Grava(ref EventoSOC evento)
		{
			if (string.IsNullOrEmpty(evento.IDEvento))
				throw new WKConsistenciaException("O evento do SOC não tem Id de arquivo.");
			string idEvento = evento.IDEvento;
			uint id = evento.Id;
			EventoSOC[] eventos = EventoSOCDataService.Instance.Busca(Empresa);
			if (eventos.Any(e => e.Id != id && e.Ambiente == Ambiente && e.IDEvento == idEvento))
				throw new WKConsistenciaException(string.Format("O evento {0} já foi baixado do SOC.", idEvento));
			evento.Ambiente = Ambiente;
			if (evento.Codigo == 0)
				evento.Codigo = eventos.Length == 0 ? 1 : eventos.Max(e => e.Codigo) + 1;
			EventoSOCDataService.Instance.Grava(Empresa, ref evento);
		}
	}
}
