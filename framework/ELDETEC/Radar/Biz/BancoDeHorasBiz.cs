using System.Linq;
using WK;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Biz
{
	/// <summary>
	/// The banks of hours of the company; a code belongs to one bank only.
	/// </summary>
	public class BancoDeHorasBiz : BaseBiz
	{
		public BancoDeHorasBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public BancoDeHoras[] Busca()
		{
			return BancoDeHorasDataService.Instance.Busca(Empresa);
		}

		/// <summary>The bank with the code, or null.</summary>
		public BancoDeHoras Existe(ushort codigo)
		{
			return codigo == 0 ? null : Busca().FirstOrDefault(b => b.Codigo == codigo);
		}

		public ushort SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(b => b.Codigo), "O limite de códigos de bancos de horas foi atingido.");
		}

		/// <summary>Saves the bank; a new one gets its Id.</summary>
		public void Grava(BancoDeHoras banco)
		{
			BancoDeHoras mesmoCodigo = Existe(banco.Codigo);
			if (mesmoCodigo != null && mesmoCodigo.Id != banco.Id)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o banco de horas {1}.", banco.Codigo, mesmoCodigo.Descricao));
			BancoDeHorasDataService.Instance.Grava(Empresa, banco);
		}

		public void Exclui(BancoDeHoras banco)
		{
			BancoDeHorasDataService.Instance.Exclui(Empresa, banco.Id);
		}
	}
}
