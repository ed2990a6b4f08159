using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Windows.Forms.Validators;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Checked list of the employees of the open company. An employee whose branch no longer
	/// exists among the company's branches counts as one of an inactive branch: Selecionados
	/// leaves such employees out, GetSelecionadosConsiderandoFiliaisInativas keeps them, and
	/// ValidaFuncionariosEmFiliaisInativas fails while any is checked.
	/// </summary>
	public class SelecaoFuncionariosControl : UserControl
	{
		private readonly CheckedListBox lista = new CheckedListBox();
		private uint[] marcados = new uint[0];
		private int atualizando;

		public SelecaoFuncionariosControl()
		{
			lista.Dock = DockStyle.Fill;
			lista.CheckOnClick = true;
			lista.IntegralHeight = false;
			lista.ItemCheck += (s, e) => BeginInvokeSeguro(LeMarcados);
			Controls.Add(lista);
		}

		/// <summary>The checked employees, without those of inactive branches; setting it checks them.</summary>
		public uint[] Selecionados
		{
			get
			{
				HashSet<uint> inativos = new HashSet<uint>(EmFiliaisInativas().Select(f => f.Id));
				return marcados.Where(id => !inativos.Contains(id)).ToArray();
			}
			set
			{
				marcados = (value ?? new uint[0]).Distinct().ToArray();
				if (atualizando == 0)
					Reload();
			}
		}

		public uint[] GetSelecionadosConsiderandoFiliaisInativas()
		{
			return marcados.ToArray();
		}

		public void BeginUpdate()
		{
			atualizando++;
			lista.BeginUpdate();
		}

		public void EndUpdate()
		{
			lista.EndUpdate();
			if (atualizando > 0)
				atualizando--;
		}

		/// <summary>Lists the company's employees again, checking the selected ones.</summary>
		public void Reload()
		{
			lista.Items.Clear();
			if (!RadarInstance.TemEmpresaAberta)
				return;
			foreach (Funcionario f in new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca().OrderBy(f => f.Codigo))
				lista.Items.Add(new Item(f), marcados.Contains(f.Id));
		}

		public void ValidaFuncionariosEmFiliaisInativas(object sender, CustomValidationEventArgs e)
		{
			Funcionario[] inativos = EmFiliaisInativas().Where(f => marcados.Contains(f.Id)).ToArray();
			e.IsValid = inativos.Length == 0;
			if (!e.IsValid)
				e.ErrorMessage = "Empregados de filiais inativas foram selecionados: "
					+ string.Join(", ", inativos.Select(f => f.Codigo.ToString()).ToArray()) + ".";
		}

		private IEnumerable<Funcionario> EmFiliaisInativas()
		{
			if (!RadarInstance.TemEmpresaAberta || marcados.Length == 0)
				return new Funcionario[0];
			HashSet<ushort> filiais = new HashSet<ushort>(new FilialBiz(RadarInstance.EmpresaAtual).Busca().Select(f => f.Id));
			return new FuncionarioBiz(RadarInstance.EmpresaAtual).Busca().Where(f => f.IdFilial != 0 && !filiais.Contains(f.IdFilial));
		}

		private void LeMarcados()
		{
			marcados = lista.CheckedItems.Cast<Item>().Select(i => i.Funcionario.Id).ToArray();
		}

		// ItemCheck comes before the check changes; the list is read once it has.
		private void BeginInvokeSeguro(Action acao)
		{
			if (IsHandleCreated)
				BeginInvoke(acao);
			else
				acao();
		}

		private class Item
		{
			public Item(Funcionario funcionario)
			{
				Funcionario = funcionario;
			}

			public Funcionario Funcionario { get; private set; }

			public override string ToString()
			{
				return Funcionario.Codigo + " - " + Funcionario.Nome;
			}
		}
	}
}
