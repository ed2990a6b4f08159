using System.Linq;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// Leitura das rubricas da empresa.
	/// </summary>
	public class EventoBiz : BaseBiz
	{
		public EventoBiz()
		{
		}

		public EventoBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>As rubricas que o filtro aceita, pelo código; nenhuma sem empresa aberta.</summary>
		public EventoSistema[] Busca(EventoFiltro filtro)
		{
			if (Empresa == null)
				return new EventoSistema[0];
			Evento[] empresa = EventoDataService.Instance.Busca(Empresa);
			// Com as do sistema, uma rubrica da empresa fica no lugar da do sistema de mesmo id.
			return (filtro.IncluirEventosSistema ? empresa.Concat(EventoDataService.Instance.BuscaSistema().Where(s => !empresa.Any(e => e.Id == s.Id))) : empresa)
				.Where(e => filtro.Codigo == 0 || e.Codigo == filtro.Codigo)
				.OrderBy(e => e.Codigo).ToArray<EventoSistema>();
		}

		// The table read last: the system table (true) or the company's.
		private bool sistema;

		public Evento[] Busca()
		{
			return Busca(false);
		}

		/// <summary>
		/// The company's items, or the system table's (sistema), by code; Existe and Grava then
		/// work on the same table.
		/// </summary>
		public Evento[] Busca(bool sistema)
		{
			this.sistema = sistema;
			Evento[] eventos = sistema ? EventoDataService.Instance.BuscaSistema() : EventoDataService.Instance.Busca(Empresa);
			return eventos.OrderBy(e => e.Codigo).ToArray();
		}

		public EventoSistema Le(ushort id)
		{
			return Le(id, false);
		}

		/// <summary>The company's item with the id of a mapping between companies (ItemDePara), or null.</summary>
		public EventoSistema Le(uint id)
		{
			return id > ushort.MaxValue ? null : Le((ushort)id, false);
		}

		/// <summary>The item with the id in the company's table or in the system table, or null.</summary>
		public EventoSistema Le(ushort id, bool sistema)
		{
			return id == 0 ? null : EventoDataService.Instance.Le(Empresa, id, sistema);
		}

		/// <summary>The item with the id in the table read last, or null.</summary>
		public EventoSistema Existe(ushort id)
		{
			return Le(id, sistema);
		}

		/// <summary>
		/// Saves the item in the table read last; a new one gets its id. The code must be given
		/// and be the only one of its kind, and the description given.
		/// </summary>
		public void Grava(ref Evento evento)
		{
			if (evento.Codigo == 0)
				throw new WK.WKConsistenciaException("O código deve ser informado.");
			if (string.IsNullOrWhiteSpace(evento.Descricao))
				throw new WK.WKConsistenciaException("A descrição deve ser informada.");
			ushort id = evento.Id;
			ushort codigo = evento.Codigo;
			if (Busca(sistema).Any(e => e.Codigo == codigo && e.Id != id))
				throw new WK.WKConsistenciaException(string.Format("Já existe uma rubrica com o código {0}.", codigo));
			EventoDataService.Instance.Grava(Empresa, evento, sistema);
		}
	}
}
