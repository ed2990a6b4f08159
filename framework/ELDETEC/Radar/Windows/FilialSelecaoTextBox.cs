using System.Collections.Generic;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Box of several branches of the open company, among those of SetFilialFiltro (all without
	/// one); Selecionados are their ids. ExibirInativos offers also the inactive branches.
	/// </summary>
	public class FilialSelecaoTextBox : TextBoxSelecaoMultipla<Filial>
	{
		private List<ushort> filtro;
		private FilialBiz filialBiz;

		public bool ExibirInativos { get; set; }

		/// <summary>"0" in the box stands for every branch.</summary>
		public bool ZeroComoTodos { get; set; }

		protected override bool ZeroSignificaTodos
		{
			get { return ZeroComoTodos; }
		}

		public FilialBiz FilialBiz
		{
			get { return filialBiz ?? (filialBiz = new FilialBiz(RadarInstance.EmpresaAtual)); }
		}

		protected override string DescricaoSelecao
		{
			get { return "Filiais"; }
		}

		/// <summary>Offers only the branches of the ids (none or an empty list: all).</summary>
		public void SetFilialFiltro(List<ushort> ids)
		{
			filtro = ids == null || ids.Count == 0 ? null : new List<ushort>(ids);
		}

		public void SetFilialFiltro(ushort[] ids)
		{
			SetFilialFiltro(ids == null ? null : new List<ushort>(ids));
		}

		/// <summary>Offers every branch again.</summary>
		public void LimpaFiliaisFiltro()
		{
			filtro = null;
		}

		/// <summary>The first branch chosen, or null.</summary>
		public new object RegistroSelecionado
		{
			get { return base.RegistroSelecionado; }
		}

		public new ushort[] Selecionados
		{
			get { return GetIdsSelecionados<ushort>().ToArray(); }
			set { SetIdsSelecionados(value ?? new ushort[0]); }
		}

		protected override IEnumerable<Filial> Busca(AbreEmpresaResult empresa)
		{
			return new FilialBiz(empresa).Busca(!ExibirInativos).Where(f => filtro == null || filtro.Contains(f.Id));
		}

		protected override string GetCodigo(object registro)
		{
			return ((Filial)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Filial)registro).Identificacao;
		}

		protected override object GetId(object registro)
		{
			return ((Filial)registro).Id;
		}
	}
}
