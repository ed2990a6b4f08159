/*
 * Opens, one after another, every company installed for the FolhaPonto module, using the name and
 * password of the user in the current session. It logs whether each open returned a result.
 * Companies are filtered by database version and location before the loop. Each open has its own
 * try/catch, so an error on one company is logged and the loop moves on. Errors outside the loop
 * are logged too, and the method returns true.
 */
using System;
using ELDETEC.Radar;
using ELDETEC.Radar.Objetos;

namespace FPQG
{
	class FP2021_04_16_IndentificaEmpresaAberta : BaseQG
	{
		protected override bool OnCorrige()
		{
			try
			{
				RadarInterop.GetNomeSenhaUsuario(empresa.Empresa, empresa.Usuario.Codigo, empresa.NumeroSessao, out string nomeUsuario, out string senhaUsuario);

				string[] codigoClienteEmpresa = RadarInterop.GetEmpresasInstaladas(new FiltroEmpresas(Modulo.FolhaPonto)
				{
					FiltrarVersaoDaBase = true,
					VerificarLocalizacao = true
				});

				if (codigoClienteEmpresa.Length > 0)
				{
					foreach (string clienteEmpresa in codigoClienteEmpresa)
					{
						try
						{
							Log.GravaLogQG($"Abrindo empresa: {clienteEmpresa} com usuário {nomeUsuario}");
							AbreEmpresaResult resultado = RadarInterop.AbreEmpresa(Modulo.FolhaPonto, clienteEmpresa, nomeUsuario, senhaUsuario, false, false);
							if (resultado != null)
							{
								Log.GravaLogQG($"Empresa aberta com sucesso: {resultado.CodigoClienteWKBanco} - {resultado.Empresa} - usuário: {nomeUsuario}");
							}
							else
							{
								Log.GravaLogQG($"Empresa não foi aberta: {clienteEmpresa} - usuário: {nomeUsuario}");
							}
						}
						catch (Exception ex)
						{
							Log.GravaLogQG($"Erro ao tentar abrir empresa: {clienteEmpresa} - {ex.Message}");
						}
					}
				}
			}
			catch (Exception ex)
			{
				Log.GravaLogQG($"Erro na aplicação: {ex.Message}");
			}

			return true;
		}

		public override uint GetCodigoClienteEsperadoQG()
		{
			return 48172;
		}

		protected override string GetNomeQG()
		{
			return "FP2021_04_16_IndentificaEmpresaAberta";
		}
	}
}
