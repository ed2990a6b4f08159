using System.Collections.Generic;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Code box of a bank of hours of the open company (the bank of a collective agreement's clause).
	/// </summary>
	public class BancoDeHorasTextBox : RegistroEmpresaTextBox<BancoDeHoras>
	{
		protected override string DescricaoSelecao
		{
			get { return "Bancos de Horas"; }
		}

		protected override IEnumerable<BancoDeHoras> Busca(AbreEmpresaResult empresa)
		{
			return new BancoDeHorasBiz(empresa).Busca();
		}

		protected override string GetCodigo(object registro)
		{
			return ((BancoDeHoras)registro).Codigo.ToString();
		}

		protected override string GetDescricao(object registro)
		{
			return ((BancoDeHoras)registro).Descricao;
		}
	}
}
