using System;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Data;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.eSocial.Biz
{
	/// <summary>
	/// Os registros do eSocial da empresa e os seus eventos (registroseSocial.xml).
	/// </summary>
	public class RegistroeSocialBiz : BaseBiz
	{
		public RegistroeSocialBiz()
		{
		}

		public RegistroeSocialBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		/// <summary>Os registros dos leiautes dados para o registro da empresa.</summary>
		public RegistroeSocial[] Busca(TipoRegistroeSocial[] tipos, string idRegistro)
		{
			return tipos.SelectMany(t => RegistroeSocialDataService.Instance.Busca(Empresa, t, idRegistro)).ToArray();
		}

		/// <summary>
		/// Um evento pendente do leiaute para o registro da empresa; o registro é criado na primeira vez.
		/// </summary>
		public RegistroeSocial GravaPendencia(TipoRegistroeSocial tipo, string idRegistro)
		{
			RegistroeSocial registro = RegistroeSocialDataService.Instance.Busca(Empresa, tipo, idRegistro).FirstOrDefault()
				?? new RegistroeSocial { Tipo = tipo, IdRegistro = idRegistro };
			registro.Eventos.Add(new EventoeSocial
			{
				IdHistorico = (ushort)(registro.Eventos.Count + 1),
				Status = StatusRegistroeSocial.Pendente,
				DataGeracao = DateTimeHelper.Now
			});
			RegistroeSocialDataService.Instance.Grava(Empresa, registro);
			return registro;
		}

		public void Dispose()
		{
			Empresa = null;
		}
	}
}
