using System;
using System.Linq;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using WK.Objetos;

namespace ELDETEC.Radar.Windows
{
	/// <summary>
	/// Caixa do CEP ("00000-000"). Ao sair dela, um CEP já conhecido na empresa (o endereço de
	/// uma filial) é avisado por CEPChanged com o endereço, para a tela preencher o resto.
	/// </summary>
	public class CEPTextBox : MascaraTextBox
	{
		public delegate void EnderecoCEPHandler(Endereco endereco);

		public CEPTextBox()
		{
			Mascara = "#####-###";
			TipoDigito = TipoDigito.Numerico;
		}

		/// <summary>Gênero do nome nas mensagens.</summary>
		public bool GeneroMasculino { get; set; }

		public event EnderecoCEPHandler CEPChanged;

		protected override void OnValidated(EventArgs e)
		{
			base.OnValidated(e);
			uint cep;
			EnderecoCEPHandler handler = CEPChanged;
			if (handler == null || !RadarInstance.TemEmpresaAberta || !uint.TryParse(TextoNaoFormatado, out cep) || cep == 0)
				return;
			Filial filial = new FilialBiz(RadarInstance.EmpresaAtual).Busca().FirstOrDefault(f => f.Endereco.CEP == cep);
			if (filial != null)
				handler(filial.Endereco);
		}
	}
}
