using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of one third party of the open company that Filtro accepts; F4 lists them. Beside
	/// the list button, BotaoEstendido is for the window's own use (the treinamentos type in the
	/// data of a third party without registration there).
	/// </summary>
	public class TerceiroTextBox : RegistroEmpresaTextBox<Terceiro>
	{
		private readonly Button botaoEstendido = new Button { Text = "+", Width = 20, Dock = DockStyle.Right, TabStop = false, Cursor = Cursors.Default };

		public TerceiroTextBox()
		{
			Controls.Add(botaoEstendido);
		}

		/// <summary>Which third parties the box accepts (a new filter: all).</summary>
		public TerceiroFiltro Filtro { get; set; } = new TerceiroFiltro();

		/// <summary>The third parties of the open company.</summary>
		public TerceiroBiz TerceiroBiz
		{
			get { return new TerceiroBiz(RadarInstance.EmpresaAtual); }
		}

		public Button BotaoEstendido
		{
			get { return botaoEstendido; }
		}

		/// <summary>The id of the third party in the box (0: none); setting it shows its code.</summary>
		public uint IdTerceiro
		{
			get
			{
				Terceiro terceiro = RegistroSelecionado as Terceiro;
				return terceiro == null ? 0 : terceiro.Id;
			}
			set { SetIdsSelecionados(value == 0 ? new uint[0] : new[] { value }); }
		}

		public Terceiro TerceiroSelecionado
		{
			get { return RegistroSelecionado as Terceiro; }
		}

		/// <summary>The chosen third parties; clearing the list clears the box.</summary>
		public IList<object> ObjetosSelecionados
		{
			get
			{
				ObservableCollection<object> lista = new ObservableCollection<object>(Selecionados);
				lista.CollectionChanged += (s, e) => SetSelecionados(lista);
				return lista;
			}
		}

		/// <summary>Shows the chosen third party's name in DescricaoLabel.</summary>
		public void UpdateLabelText()
		{
			if (DescricaoLabel != null && RegistroSelecionado != null)
				DescricaoLabel.Text = GetDescricao(RegistroSelecionado);
		}

		/// <summary>The forms bind the third party's id (IdTerceiro...), not its code.</summary>
		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Terceiros"; }
		}

		protected override IEnumerable<Terceiro> Busca(AbreEmpresaResult empresa)
		{
			return new TerceiroBiz(empresa).Busca(Filtro);
		}

		protected override string GetCodigo(object registro)
		{
			return ((Terceiro)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((Terceiro)registro).Nome;
		}

		protected override object GetId(object registro)
		{
			return ((Terceiro)registro).Id;
		}
	}
}
