using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of several pay items (rubricas) of the open company; with Regra, only the items
	/// whose rule is of that calculation class (regras.xml, classe). The ids are the items' Id.
	/// </summary>
	public class EventoTextBoxSelecaoMultipla : TextBoxSelecaoMultipla<EventoSistema>
	{
		public string Regra { get; set; }

		/// <summary>"0" in the box stands for every item listed.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		/// <summary>The pay items of the open company.</summary>
		public EventoBiz EventoBiz
		{
			get { return new EventoBiz(RadarInstance.EmpresaAtual); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Rubricas"; }
		}

		protected override IEnumerable<EventoSistema> Busca(AbreEmpresaResult empresa)
		{
			RegraBiz regras = new RegraBiz(empresa);
			return new EventoBiz(empresa).Busca(new EventoFiltro()).Where(e => string.IsNullOrEmpty(Regra)
				|| (e is Evento && regras.LeDescricao((Evento)e) != null && regras.LeDescricao((Evento)e).Classe == Regra)).ToArray();
		}

		protected override string GetCodigo(object registro)
		{
			return ((EventoSistema)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((EventoSistema)registro).Descricao;
		}

		protected override object GetId(object registro)
		{
			return ((EventoSistema)registro).Id;
		}
	}
}
