using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of a municipality (its IBGE code); F4 lists the municipalities, only those of
	/// the state chosen in EstadosComboBox when one is set.
	/// </summary>
	public class MunicipioTextBox : RegistroEmpresaTextBox<Municipio>
	{
		/// <summary>The combo of the state (UF) whose municipalities are listed; null lists all.</summary>
		public ComboBox EstadosComboBox { get; set; }

		/// <summary>The code of the municipality in the box; 0 when none.</summary>
		public uint IdMunicipio
		{
			get
			{
				Municipio municipio = RegistroSelecionado as Municipio;
				return municipio == null ? 0 : municipio.Id;
			}
			set { IdRegistroSelecionado = value; }
		}

		/// <summary>The code 0 is no municipality: the box shows empty.</summary>
		public override string Text
		{
			get { return base.Text; }
			set { base.Text = value == "0" ? string.Empty : value; }
		}

		protected override string DescricaoSelecao
		{
			get { return "Municípios"; }
		}

		protected override IEnumerable<Municipio> Busca(AbreEmpresaResult empresa)
		{
			string uf = EstadosComboBox != null && EstadosComboBox.SelectedItem != null ? Convert.ToString(EstadosComboBox.SelectedItem) : null;
			return new MunicipioBiz(empresa).Busca(uf);
		}

		protected override string GetCodigo(object registro)
		{
			return ((Municipio)registro).Id.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return registro.ToString();
		}
	}
}
