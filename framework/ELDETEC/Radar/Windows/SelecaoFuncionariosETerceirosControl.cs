using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// The choice of employees of SelecaoFuncionariosControl with, when ExibirTabTerceiros, the list of
	/// the company's third parties (of the kinds of TiposTerceiroFiltro) to check beside it. With
	/// MultiEmpresa the choice is, for each of the office's companies, all its employees and third parties.
	/// </summary>
	public class SelecaoFuncionariosETerceirosControl : SelecaoFuncionariosControl
	{
		private readonly CheckedListBox terceirosListBox = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
		private readonly Panel terceirosPanel = new Panel { Dock = DockStyle.Bottom, Height = 110, Visible = false };
		private TipoTerceiro[] tiposTerceiroFiltro = new TipoTerceiro[0];

		public SelecaoFuncionariosETerceirosControl()
		{
			terceirosListBox.DisplayMember = "Nome";
			terceirosPanel.Controls.Add(terceirosListBox);
			terceirosPanel.Controls.Add(new Label { Text = "Terceiros:", Dock = DockStyle.Top, Height = 16 });
			Controls.Add(terceirosPanel);
			OnChangeMultiEmpresas += (s, e) => terceirosListBox.Enabled = !MultiEmpresa;
		}

		/// <summary>Whether the company's third parties are listed to be checked too.</summary>
		public bool ExibirTabTerceiros
		{
			get { return terceirosPanel.Visible; }
			set
			{
				terceirosPanel.Visible = value;
				if (value)
					CarregaTerceiros();
			}
		}

		/// <summary>The kinds of the third parties listed (empty: all).</summary>
		public TipoTerceiro[] TiposTerceiroFiltro
		{
			get { return tiposTerceiroFiltro; }
			set
			{
				tiposTerceiroFiltro = value ?? new TipoTerceiro[0];
				if (ExibirTabTerceiros)
					CarregaTerceiros();
			}
		}

		/// <summary>The ids of the third parties checked.</summary>
		public uint[] TerceirosSelecionados
		{
			get { return terceirosListBox.CheckedItems.Cast<TerceiroBase>().Select(t => t.Id).ToArray(); }
		}

		/// <summary>
		/// The employees chosen, by company: with MultiEmpresa, every listed employee of each office's
		/// company; else the open company's checked employees (no entry when none is checked).
		/// </summary>
		public Dictionary<AbreEmpresaResult, uint[]> EmpresasFuncionariosSelecionados
		{
			get
			{
				Dictionary<AbreEmpresaResult, uint[]> resultado = new Dictionary<AbreEmpresaResult, uint[]>();
				if (MultiEmpresa)
				{
					foreach (AbreEmpresaResult empresa in EmpresasSelecionadas)
					{
						uint[] ids = new FuncionarioBiz(empresa).Busca()
							.Where(f => (Filtro == null || Filtro.Atende(f))
								&& (ExibirDemitidos || f.DataDemissao == DateTime.MinValue || f.DataDemissao >= WK.DateTimeHelper.Today))
							.Select(f => f.Id).ToArray();
						if (ids.Length > 0)
							resultado[empresa] = ids;
					}
				}
				else if (RadarInstance.TemEmpresaAberta && Selecionados.Length > 0)
					resultado[RadarInstance.EmpresaAtual] = Selecionados;
				return resultado;
			}
		}

		/// <summary>
		/// The third parties chosen, by company: with MultiEmpresa, those of the kinds listed of each
		/// office's company; else the open company's checked ones (no entry when none is checked).
		/// </summary>
		public Dictionary<AbreEmpresaResult, uint[]> EmpresasTerceirosSelecionados
		{
			get
			{
				Dictionary<AbreEmpresaResult, uint[]> resultado = new Dictionary<AbreEmpresaResult, uint[]>();
				if (!ExibirTabTerceiros)
					return resultado;
				if (MultiEmpresa)
				{
					foreach (AbreEmpresaResult empresa in EmpresasSelecionadas)
					{
						uint[] ids = Terceiros(empresa).Select(t => t.Id).ToArray();
						if (ids.Length > 0)
							resultado[empresa] = ids;
					}
				}
				else if (RadarInstance.TemEmpresaAberta && TerceirosSelecionados.Length > 0)
					resultado[RadarInstance.EmpresaAtual] = TerceirosSelecionados;
				return resultado;
			}
		}

		private IEnumerable<TerceiroBase> Terceiros(AbreEmpresaResult empresa)
		{
			return new TerceiroBiz(empresa).Busca()
				.Where(t => tiposTerceiroFiltro.Length == 0 || tiposTerceiroFiltro.Contains(t.GetTipoTerceiro()))
				.OrderBy(t => t.Codigo);
		}

		private void CarregaTerceiros()
		{
			HashSet<uint> marcados = new HashSet<uint>(TerceirosSelecionados);
			terceirosListBox.Items.Clear();
			if (!RadarInstance.TemEmpresaAberta)
				return;
			foreach (TerceiroBase terceiro in Terceiros(RadarInstance.EmpresaAtual))
				terceirosListBox.Items.Add(terceiro, marcados.Contains(terceiro.Id));
		}
	}
}
