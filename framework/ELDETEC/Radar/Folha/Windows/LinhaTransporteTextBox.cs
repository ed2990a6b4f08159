using System.Collections.Generic;
using ELDETEC.Radar.Folha.Biz;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Windows;

namespace ELDETEC.Radar.Folha.Windows
{
	/// <summary>
	/// Code box of one transport line of the open company; F4 lists them. The user types the
	/// line's code; the form's binder takes the line's Id (IdLinhaTransporte).
	/// </summary>
	public class LinhaTransporteTextBox : RegistroEmpresaTextBox<LinhaTransporte>
	{
		/// <summary>The line in the box, or null.</summary>
		public LinhaTransporte LinhaTransporteSelecionada
		{
			get { return RegistroSelecionado as LinhaTransporte; }
		}

		/// <summary>The Id of the line in the box; 0 when none.</summary>
		public ushort IdLinhaTransporte
		{
			get
			{
				LinhaTransporte linha = LinhaTransporteSelecionada;
				return linha == null ? (ushort)0 : linha.Id;
			}
		}

		/// <summary>The box of the provider whose lines are listed (null or empty: the lines of all).</summary>
		public TerceiroTextBox TerceiroTextBox { get; set; }

		protected internal override bool LigaPeloId
		{
			get { return true; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Linhas de Transporte"; }
		}

		protected override IEnumerable<LinhaTransporte> Busca(AbreEmpresaResult empresa)
		{
			LinhaTransporte[] linhas = new LinhaTransporteBiz(empresa).Busca();
			if (TerceiroTextBox == null || TerceiroTextBox.IdTerceiro == 0)
				return linhas;
			return System.Linq.Enumerable.Where(linhas, l => l.IdTerceiroTransporte == TerceiroTextBox.IdTerceiro);
		}

		protected override string GetCodigo(object registro)
		{
			return ((LinhaTransporte)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((LinhaTransporte)registro).Nome;
		}

		protected override object GetId(object registro)
		{
			return ((LinhaTransporte)registro).Id;
		}
	}
}
