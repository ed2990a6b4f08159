/*
 * Connects the client to the remote CR service and keeps a per-user registry key that remembers
 * logins and a few flags. Recent credentials and the keep-connected pair are stored as text
 * scrambled by a reversible byte shift: each value is shifted by 22, the pair is joined with a
 * separator, and the joined text is shifted by 33. Reading undoes these steps in reverse order.
 * Service calls run through Service<ICRService>.Use, and calls that need a session go through
 * UseAuthenticationRequiredMethod, which logs in when needed and writes the bearer token into the
 * caller's Credentials. Most service methods report errors through Mensagens and return null,
 * false or empty rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Text;
using CR.Common;
using CR.Common.Models;
using CRClient.CRService;
using CRClient.Enums;
using CRClient.Models;
using CRClient.Properties;
using static CRClient.Utils.Helper;
using Helper = CRClient.Utils.Helper;
using Microsoft.Win32;
using CompatibilidadeComponente = CRClient.Models.CompatibilidadeComponente;
using DefinicaoActiveX = CRClient.Models.DefinicaoActiveX;
using Usuario = CRClient.Models.Usuario;

namespace CRClient.DataProvider
{

    public static class CRServiceDataProvider
    {
        /// <summary>
        /// UTF-16 little-endian, so each character becomes two bytes and both bytes are shifted by
        /// Criptografar.
        /// </summary>
        private static readonly Encoding ENCODING = Encoding.Unicode;
        /// <summary>
        /// Maximum number of recent-login slots read and written, named BaseEntrada0 through
        /// BaseEntrada4.
        /// </summary>
        private static readonly int QUANTIDADE_ENTRADAS = 5;
        /// <summary>
        /// Format for the slot value names: index 0 gives BaseEntrada0.
        /// </summary>
        private static readonly string BASE_ENTRADA = "BaseEntrada{0}";
        private static readonly string BASE_MANTER_CONECTADO = "ManterConectado";
        /// <summary>
        /// Registry path under HKEY_CURRENT_USER that holds every value this class stores. Writers
        /// create it if it is missing, while the two credential readers open it read-only and treat
        /// its absence as no data.
        /// </summary>
        private static readonly string ENDERECO_ACESSO_REGISTRY = @"SOFTWARE\ELDETEC Sistemas\CRWK";
        private static readonly string BASE_VERIFICOU_WINDOWS_UPDATE = @"VerificouWindowsUpdate";
        /// <summary>
        /// Value name for the time of the last machine-data check; it is treated only as an opaque
        /// name.
        /// </summary>
        private static readonly string BASE_ULTIMA_VERIFICACAO_DADOS_MAQUINA = @"585FEFEB-A81F-4F93-8736-A408871374C5";

        /// <summary>
        /// Shifts each value by 22, joins the results with the "TErm|" separator, then shifts the
        /// whole joined string by 33. Null or empty input gives an empty string. Callers pass
        /// exactly a username and a password, which is the two-part shape DescriptografaValores and
        /// BuscarManterUsuarioConectado expect.
        /// </summary>
        private static string CriptografaValores(params string[] valores)
        {
            string retorno = string.Empty;
            if (valores == null || !valores.Any())
                return retorno;
            // The values are copied to a list so the caller's array is not overwritten by the
            // encoded forms.
            List<string> listaValores = new List<string>();
            listaValores.AddRange(valores);

            for (int i = 0; i < listaValores.Count; i++)
            {
                listaValores[i] = Criptografar(listaValores[i], ENCODING, 22, false);
            }

            retorno = Criptografar(string.Join("TErm|", listaValores), ENCODING, 33, false);

            return retorno;
        }

        /// <summary>
        /// Reverses CriptografaValores for each input string independently and returns one
        /// DadosAcessoRecente per input that decodes cleanly. A string whose unshifted form does
        /// not split into exactly two parts is skipped, so a corrupt entry yields fewer results
        /// instead of an error.
        /// </summary>
        private static DadosAcessoRecente[] DescriptografaValores(params string[] valores)
        {
            List<DadosAcessoRecente> retorno = new List<DadosAcessoRecente>();
            if (valores == null || !valores.Any())
                return retorno.ToArray();

            List<string> listaValores = new List<string>();
            listaValores.AddRange(valores);

            for (int i = 0; i < listaValores.Count; i++)
            {
                listaValores[i] = Criptografar(listaValores[i], ENCODING, 33, true);
                // The separator is matched after the outer 33 shift is removed but before the
                // inner 22 shift is undone, mirroring the order used when encoding.
                string[] valoresCret = listaValores[i].Split(new string[] { "TErm|" }, StringSplitOptions.None);
                if (valoresCret.Length != 2)
                    continue;

                DadosAcessoRecente dac = new DadosAcessoRecente
                {
                    Username = Criptografar(valoresCret[0], ENCODING, 22, true),
                    Senha = Criptografar(valoresCret[1], ENCODING, 22, true)
                };
                retorno.Add(dac);
            }

            return retorno.ToArray();
        }

        /// <summary>
        /// Adds valorConsiderar to every encoded byte, or subtracts it when descriptografar is
        /// true, then decodes the bytes back into a string. Byte arithmetic wraps around, so
        /// encoding and decoding with the same value return the original bytes. For example, "A" in
        /// UTF-16 is 0x41 0x00; shifting by 22 gives 0x57 0x16, and subtracting 22 restores 0x41
        /// 0x00.
        /// </summary>
        private static string Criptografar(string valor, Encoding encoding, byte valorConsiderar, bool descriptografar = false)
        {
            byte[] buffer = encoding.GetBytes(valor);

            for (int i = 0; i < buffer.Length; i++)
            {
                if (descriptografar)
                    buffer[i] -= valorConsiderar;
                else
                    buffer[i] += valorConsiderar;
            }

            return encoding.GetString(buffer);
        }

        /// <summary>
        /// Reads slots BaseEntrada0 to BaseEntrada4 in order and returns the decoded pairs, with
        /// the most recent first. Missing, empty or undecodable slots are skipped. A missing
        /// registry key gives an empty array.
        /// </summary>
        internal static DadosAcessoRecente[] BuscarDadosAcessoRecente()
        {
            List<DadosAcessoRecente> retorno = new List<DadosAcessoRecente>();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ENDERECO_ACESSO_REGISTRY))
            {
                if (key != null)
                {
                    for (int i = 0; i < QUANTIDADE_ENTRADAS; i++)
                    {
                        string currentValueKey = string.Format(BASE_ENTRADA, i);
                        var valor = key.GetValue(currentValueKey);
                        if (valor == null)
                            continue;

                        string valorString = valor.ToString();
                        if (string.IsNullOrEmpty(valorString))
                            continue;

                        DadosAcessoRecente[] valores = DescriptografaValores(valorString);
                        // Each slot holds a single encoded pair, so only the first decoded element
                        // is kept.
                        if (valores.Any())
                            retorno.Add(valores[0]);
                    }
                }
            }

            return retorno.ToArray();
        }

        /// <summary>
        /// Puts the user's username and password at the front of the recent-login list and rewrites
        /// the slots. It does nothing when Nome or the password is empty, or when the exact pair is
        /// already stored anywhere in the list.
        /// </summary>
        internal static void AdicionarDadosAcessoRecente(Usuario usuarioConsiderado)
        {
            if (string.IsNullOrEmpty(usuarioConsiderado?.Nome) || string.IsNullOrEmpty(usuarioConsiderado?.Credentials?.Password))
                return;

            List<DadosAcessoRecente> dadosAntigos = new List<DadosAcessoRecente>();
            DadosAcessoRecente[] dados = BuscarDadosAcessoRecente();
            if (dados.Any())
                dadosAntigos.AddRange(dados);

            // Both the username and the password must match. The same username with a different
            // password is added again as a new entry.
            DadosAcessoRecente dadosAnteriorRecente = dadosAntigos.FirstOrDefault(x => x.Username.Equals(usuarioConsiderado?.Credentials?.Username) && x.Senha.Equals(usuarioConsiderado?.Credentials?.Password));
            // When no entry matched, dadosAnteriorRecente is null and the non-empty password makes
            // this test false, so execution continues to the insert.
            if (dadosAnteriorRecente?.Username == usuarioConsiderado?.Credentials?.Username && dadosAnteriorRecente?.Senha == usuarioConsiderado?.Credentials?.Password)
                return;

            // The new pair goes to index 0, so it is written into BaseEntrada0 and the older
            // entries shift down by one slot.
            dadosAntigos.Insert(0, new DadosAcessoRecente { Username = usuarioConsiderado.Credentials.Username, Senha = usuarioConsiderado.Credentials.Password });

            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ENDERECO_ACESSO_REGISTRY))
            {
                if (key == null)
                    return;

                var valuesNames = key.GetValueNames();
                // Writes at most five entries. For example, five stored pairs plus one new pair
                // make six; slots 0 to 4 receive the first five, and the previous fifth entry is
                // dropped.
                for (int i = 0; i < QUANTIDADE_ENTRADAS && i < dadosAntigos.Count; i++)
                {
                    string currentValueKey = string.Format(BASE_ENTRADA, i);
                    // An existing value is deleted before the new one is set.
                    if (valuesNames.FirstOrDefault(x => x.Equals(currentValueKey)) != null)
                        key.DeleteValue(currentValueKey);
                    string valor = CriptografaValores(dadosAntigos[i].Username, dadosAntigos[i].Senha);
                    key.SetValue(currentValueKey, valor);
                }
            }
        }

        /// <summary>
        /// Stores the flag under VerificouWindowsUpdate, creating the key if needed.
        /// </summary>
        internal static void AdicionarEntradaVerificacaoWindowsUpdate(bool bVerificou)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ENDERECO_ACESSO_REGISTRY))
            {
                if (key == null)
                    return;
                key.SetValue(BASE_VERIFICOU_WINDOWS_UPDATE, bVerificou);
            }
        }
        /// <summary>
        /// Returns the stored flag, or false when the value is absent. Reading through CreateSubKey
        /// creates the key if it is missing.
        /// </summary>
        internal static bool BuscarEntradaVerificouWindowsUpdate()
        {
            bool retorno = false;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ENDERECO_ACESSO_REGISTRY))
            {
                if (key != null)
                    retorno = Convert.ToBoolean(key.GetValue(BASE_VERIFICOU_WINDOWS_UPDATE, false));
            }
            return retorno;
        }

        /// <summary>
        /// Stores the time as the long produced by DateTime.ToBinary, which keeps both the ticks
        /// and the DateTimeKind so BuscarEntradaUltimaVerificacaoDadosMaquina can restore them.
        /// </summary>
        internal static void AdicionarEntradaUltimaVerificacaoDadosMaquina(DateTime dateTime)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ENDERECO_ACESSO_REGISTRY))
            {
                if (key == null)
                    return;
                key.SetValue(BASE_ULTIMA_VERIFICACAO_DADOS_MAQUINA, dateTime.ToBinary());
            }
        }
        /// <summary>
        /// A missing value or a null key makes Convert.ToInt64 return 0, and DateTime.FromBinary(0)
        /// is DateTime.MinValue. Callers therefore see "never checked" as the earliest possible
        /// date.
        /// </summary>
        internal static DateTime BuscarEntradaUltimaVerificacaoDadosMaquina()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ENDERECO_ACESSO_REGISTRY))
                return DateTime.FromBinary(Convert.ToInt64(key?.GetValue(BASE_ULTIMA_VERIFICACAO_DADOS_MAQUINA, 0)));
        }
        /// <summary>
        /// Stores the user's credentials under ManterConectado with the same two-level encoding as
        /// the recent-login slots. It does nothing for a null user or an empty username or
        /// password.
        /// </summary>
        internal static void GravarManterUsuarioConectado(Usuario usuario)
        {
            if (usuario == null || string.IsNullOrEmpty(usuario.Credentials.Username) || string.IsNullOrEmpty(usuario.Credentials.Password))
                return;

            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ENDERECO_ACESSO_REGISTRY))
            {
                if (key != null)
                {
                    // An existing value is removed before the new one is written.
                    if (key.GetValue(BASE_MANTER_CONECTADO) != null)
                        key.DeleteValue(BASE_MANTER_CONECTADO);

                    string valor = CriptografaValores(usuario.Credentials.Username, usuario.Credentials.Password);
                    key.SetValue(BASE_MANTER_CONECTADO, valor);
                }
            }
        }

        /// <summary>
        /// Deletes ManterConectado only if it exists, so calling this when nothing is stored does
        /// nothing.
        /// </summary>
        internal static void RemoverManterUsuarioConectado()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ENDERECO_ACESSO_REGISTRY))
            {
                if (key != null && key.GetValue(BASE_MANTER_CONECTADO) != null)
                    key.DeleteValue(BASE_MANTER_CONECTADO);
            }
        }

        /// <summary>
        /// Decodes the ManterConectado value the same way DescriptografaValores does. It returns
        /// null when the key or value is missing, or when the decoded text does not split into
        /// exactly two parts.
        /// </summary>
        internal static DadosAcessoRecente BuscarManterUsuarioConectado()
        {
            DadosAcessoRecente retorno = null;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ENDERECO_ACESSO_REGISTRY))
            {
                if (key != null)
                {
                    var value = key.GetValue(BASE_MANTER_CONECTADO);
                    if (value != null)
                    {
                        string[] valores = Criptografar(value.ToString(), ENCODING, 33, true).Split(new string[] { "TErm|" }, StringSplitOptions.None);
                        if (valores.Length != 2)
                            return retorno;

                        retorno = new DadosAcessoRecente
                        {
                            Username = Criptografar(valores[0], ENCODING, 22, true),
                            Senha = Criptografar(valores[1], ENCODING, 22, true)
                        };
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Authenticates with the username and the encrypted password and stores the returned
        /// token, prefixed with "Bearer ", in credentials.Token. Later authenticated calls read
        /// that field. It returns true only when the service call completes; any failure is
        /// reported and gives false, leaving Token unchanged.
        /// </summary>
        public static bool Login(Credentials credentials)
        {
            try
            {
                Service<ICRService>.Use((service) =>
                {
                    credentials.Token = "Bearer " + service.Login(credentials.Username, credentials.EncryptedPassword, TipoLogin.Client);
                });
                return true;
            }
            catch (FaultException<CRWCFFault> e)
            {
                Mensagens.TratarMensagemErroCR(515680, e.Detail);
            }
            catch (Exception ex)
            {
                Mensagens.TratarMensagemGenericoException(515418, ex.Message, ex);
            }
            return false;
        }

        /// <summary>
        /// Asks the service for a hash built from the username and the encrypted password. Any
        /// failure is reported and the method returns an empty string.
        /// </summary>
        public static string CreateDALDADEXExplorerPassHash(Credentials credentials)
        {
            string hash = string.Empty;
            try
            {
                Service<ICRService>.Use((service) =>
                {
                    hash = service.CreateDALDADEXExplorerPassHash(credentials.Username, credentials.EncryptedPassword);
                });
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Mensagens.TratarMensagemErroCR(582999, ex.Detail);
            }
            catch (Exception ex)
            {
                Mensagens.TratarMensagemGenericoException(583006, ex.Message, ex);
            }
            return hash;
        }

        /// <summary>
        /// Fetches a numeric code for the user and casts it to Coletas. On failure the code stays
        /// 0, so callers receive the Coletas value for 0 rather than an error.
        /// </summary>
        public static Coletas BuscarDadosColeta(CR.Common.Models.Credentials credentials)
        {
            long codigoColetas = 0;
            try
            {
                UseAuthenticationRequiredMethod((service) =>
                {
                    codigoColetas = service.GetDadosColeta(credentials.Username);
                }, credentials);
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Mensagens.TratarMensagemErroCR(582948, ex.Detail);
            }
            catch (Exception ex)
            {
                Mensagens.TratarMensagemGenericoException(582956, ex.Message, ex);
            }
            return (Coletas)codigoColetas;
        }

        /// <summary>
        /// Método utilizado para pegar o arquivo RDP
        /// </summary>
        /// <param name="credentials"></param>
        /// <returns>Arquivo RDP</returns>
        public static string GetRDPFile(Credentials credentials)
        {
            // Starts empty, and the return also maps a null reply to empty, so callers never
            // receive null.
            string rdpFile = string.Empty;
            try
            {
                UseAuthenticationRequiredMethod((service) => {
                    rdpFile = service.GetRDPFile();
                }, credentials);
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Mensagens.TratarMensagemErroCR(515698, ex.Detail);
            }
            catch (Exception ex)
            {
                Mensagens.TratarMensagemGenericoException(515426, ex.Message, ex);
            }
            return rdpFile ?? string.Empty;
        }

        /// <summary>
        /// Recupera o arquivo RDP diretamente do CR, passando só os parametros necessários para acesso
        /// </summary>
        /// <returns><see cref="MemoryStream"/> com os parametros do arquivo</returns>
        public static MemoryStream BuscarArquivoRDP(Credentials credentials)
        {
            // The stream is created only after parameters arrive, so an empty reply returns null
            // without allocating one.
            MemoryStream rdpFile = null;
            try
            {
                DefinicaoAquivoRDP osFile = null;
                UseAuthenticationRequiredMethod((service) =>
                {
                    osFile = service.BuscarArquivoRDP();
                }, credentials);

                // A null definition or an empty parameter list means there is nothing to write,
                // and the method returns null.
                if (osFile?.RDPParams == null || osFile.RDPParams.Length == 0)
                    return null;

                rdpFile = new MemoryStream();
                // Uses UTF-8 without a byte-order mark and leaveOpen set to true. Disposing the
                // writer flushes the text but keeps rdpFile open for the caller.
                using (StreamWriter writer = new StreamWriter(rdpFile, new UTF8Encoding(false), 1024, true))
                {
                    foreach (var item in osFile.RDPParams)
                    {
                        // Each line is the key immediately followed by the value; no separator is
                        // added here.
                        writer.WriteLine($"{item.Key}{item.Value}");
                    }
                }
                // The position is rewound so the caller reads from the start of what was just
                // written.
                rdpFile.Position = 0;
            }

            catch (FaultException<CRWCFFault> ex)
            {
                Mensagens.TratarMensagemErroCR(515701, ex.Detail);
            }
            catch (Exception ex)
            {
                Mensagens.TratarMensagemGenericoException(515434, ex.Message, ex);
            }
            return rdpFile;
        }

        /// <summary>
        /// Builds the client-side ActiveX definition from the service reply. It adjusts the server
        /// name using the configured DNS mappings, then picks a portal address from local
        /// configuration or from the best-responding gateway. A service fault is reported and
        /// swallowed, while any other exception, including the one thrown when no portal address is
        /// found, is reported and rethrown.
        /// </summary>
        public static DefinicaoActiveX GetDefinicaoActiveX(Credentials credentials)
        {
            DefinicaoActiveX definicao = null;
            try
            {
                CRService.DefinicaoActiveX definicaoWS = null;
                string endpointClient = string.Empty;

                UseAuthenticationRequiredMethod((service) =>
                {
                    definicaoWS = service.BuscarDefinicaoActiveX();
                    // The remote endpoint URI is captured inside the same call so the local portal
                    // lookup below is keyed to the endpoint actually used.
                    endpointClient = ((IClientChannel)service).RemoteAddress.Uri.ToString();
                }, credentials);

                definicao = new DefinicaoActiveX()
                {
                    Domain = definicaoWS.Domain,
                    FullDomain = definicaoWS.FullDomain,
                    UserName = definicaoWS.UserName,
                    Server = definicaoWS.Server,
                };

                // Mapping entries have the form "fragment=target". These rules apply only when at
                // least one entry is configured.
                var listaFixedEndpointAddress = Configuration.ListaDnsEndpointAddress;

                if (listaFixedEndpointAddress.Any())
                {
                    if (string.IsNullOrWhiteSpace(definicao.Server))
                        definicao.Server = Configuration.FixedEndpointAddressHomologacao;
                    else
                    {
                        foreach (var item in listaFixedEndpointAddress)
                        {
                            string[] parte = item.Split(new char[] { '=' });
                            // Matching is a case-insensitive substring test, and the first match
                            // wins. For example, the entry "abc=XYZ" turns the server "HOST-ABC-1"
                            // into "xyz", because the target is lowercased.
                            if (parte.Length == 2 && definicao.Server.ToLower().IndexOf(parte[0].ToLower()) >= 0)
                            {
                                definicao.Server = parte[1].ToLower();
                                break;
                            }
                        }
                    }
                }

                string portalAddress = ServiceClient.GetPortalAddressConfiguradoLocal(endpointClient);
                // With no locally configured portal, the main and alternative gateways, each given
                // an https scheme, are candidates, and GetEndpointMelhorResposta chooses among
                // them. A null result becomes empty.
                if (string.IsNullOrWhiteSpace(portalAddress))
                {
                    List<string> gatewaysADF = new List<string>();
                    if (!string.IsNullOrWhiteSpace(definicaoWS.Gateway))
                        gatewaysADF.Add(CR.Common.Helper.FormatUriScheme(definicaoWS.Gateway, Uri.UriSchemeHttps));

                    if (!string.IsNullOrWhiteSpace(definicaoWS.GatewayAlternativo))
                        gatewaysADF.Add(CR.Common.Helper.FormatUriScheme(definicaoWS.GatewayAlternativo, Uri.UriSchemeHttps));

                    portalAddress = ServiceClient.GetEndpointMelhorResposta(gatewaysADF, false) ?? string.Empty;
                }

                // The https prefix is stripped so ServidorRDP holds a host without a scheme.
                portalAddress = portalAddress.Replace(Uri.UriSchemeHttps + "://", "");

                // Blank here means neither the local configuration nor any gateway produced an
                // address.
                if (string.IsNullOrWhiteSpace(portalAddress))
                    throw new Exception("Não foi possível se conectar ao servidor RDP");

                definicao.ServidorRDP = portalAddress;
                definicao.LoadBalanceInfo = definicaoWS.LoadBalanceInfo;
                definicao.RemoteAppName = definicaoWS.RemoteAppName;
                definicao.RemoteAppProgram = definicaoWS.RemoteAppProgram;
                definicao.RemoteAppPath = definicaoWS.RemoteAppPath;
                definicao.RemoteAppWorkFolder = definicaoWS.RemoteAppWorkFolder;
                definicao.GatewayProfileUsageMethod = definicaoWS.GatewayProfileUsageMethod;
                definicao.GatewayUsageMethodd = definicaoWS.GatewayUsageMethodd;
                definicao.GatewayCredsSource = definicaoWS.GatewayCredsSource;
                definicao.RemoteProgramMode = definicaoWS.RemoteProgramMode;

                definicao.SmartSizing = definicaoWS.SmartSizing;
                definicao.RedirectDevices = definicaoWS.RedirectDevices;
                definicao.RedirectDrives = definicaoWS.RedirectDrives;
                definicao.RedirectPrinters = definicaoWS.RedirectPrinters;
                definicao.RedirectPorts = definicaoWS.RedirectPorts;
                definicao.RedirectClipboard = definicaoWS.RedirectClipboard;
                definicao.RedirectDirectX = definicaoWS.RedirectDirectX;
                definicao.RedirectPOSDevices = definicaoWS.RedirectPOSDevices;
                definicao.UseMultiMon = definicaoWS.UseMultiMon;
            }
            catch (FaultException<CRWCFFault> e)
            {
                Mensagens.TratarMensagemErroCR(515761, e.Detail);
            }
            catch (Exception e)
            {
                Mensagens.TratarMensagemGenericoException(515507, e.Message, e);
                throw;
            }
            return definicao;
        }

        /// <summary>
        /// Loads the user's profile without a session token and fills ModulosDisponiveis with
        /// module entries. When ListarTodosModulos is set, every value of CRService.Modulo is
        /// listed; otherwise only the modules the user has access to are listed. Any failure is
        /// reported and returns null.
        /// </summary>
        public static Usuario BuscarDadosUsuario(string username)
        {
            Usuario retorno = null;
            try
            {
                CRService.Usuario usuarioCR = null;
                Service<ICRService>.Use((service) =>
                {
                    usuarioCR = service.BuscarDadosUsuario(username);
                });
                retorno = Helper.CopiarDadosComuns(usuarioCR);
                if (Configuration.ListarTodosModulos)
                {
                    foreach (CRService.Modulo modulo in Enum.GetValues(typeof(CRService.Modulo)))
                    {
                        ModuloEnum moduloEnum = modulo.ToModuloEnum();
                        retorno.ModulosDisponiveis.Add(new AcessoModulo()
                        {
                            Modulo = moduloEnum,
                            Funcionalidade = moduloEnum.GetDescription(),
                            Parametros = moduloEnum.GetProgramaPrincipalModulo()
                        });
                    }
                }
                else
                {
                    if (usuarioCR.ModulosAcesso != null)
                    {
                        foreach (var modulo in usuarioCR.ModulosAcesso)
                        {
                            ModuloEnum moduloEnum = modulo.ToModuloEnum();
                            retorno.ModulosDisponiveis.Add(new AcessoModulo()
                            {
                                Modulo = moduloEnum,
                                Funcionalidade = moduloEnum.GetDescription(),
                                Parametros = moduloEnum.GetProgramaPrincipalModulo()
                            });
                        }
                    }
                }

                // The image is loaded in its own try, so a failed image fetch or an invalid bitmap
                // falls back to the default picture instead of failing the whole lookup.
                try
                {
                    if (usuarioCR.PossuiImagem)
                    {
                        Stream imagemStream = null;
                        Service<ICRService>.Use((service) =>
                        {
                            imagemStream = service.BuscarImagemItem(username, TipoImagem.Usuario, username);
                        });
                        retorno.ImagemUsuario = new Bitmap(imagemStream);
                    }
                }
                catch
                {
                    retorno.ImagemUsuario = Resources.ImagemUsuarioPadrao;
                }

            }
            catch (FaultException<CRWCFFault> ex)
            {
                Mensagens.TratarMensagemErroCR(515728, ex.Detail);
                return null;
            }
            catch (Exception ex)
            {
                Mensagens.TratarMensagemGenericoException(515451, ex.Message, ex);
                return null;
            }
            return retorno;
        }

        /// <summary>
        /// Same lookup as BuscarDadosUsuario without building the module list or the image. Any
        /// failure is reported and returns null.
        /// </summary>
        public static Usuario BuscarDadosUsuarioSimplificado(string username)
        {
            try
            {
                CRService.Usuario usuarioCR = null;
                Service<ICRService>.Use((service) =>
                {
                    usuarioCR = service.BuscarDadosUsuarioSimplificado(username);
                });
                return Helper.CopiarDadosComuns(usuarioCR);
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Mensagens.TratarMensagemErroCR(515710, ex.Detail);
            }
            catch (Exception ex)
            {
                Mensagens.TratarMensagemGenericoException(515442, ex.Message, ex);
            }
            return null;
        }

        /// <summary>
        /// Sends the configuration string and optional extra parameters through an authenticated
        /// call. Any failure is reported and returns false.
        /// </summary>
        public static bool SetSSOConfig(Credentials credentials, string configApp, string extraParameters = "")
        {
            bool resultado = false;
            try
            {
                UseAuthenticationRequiredMethod((service) =>
                {
                    resultado = service.SetSSOConfig(configApp, extraParameters);
                }, credentials);
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Mensagens.TratarMensagemErroCR(515744, ex.Detail);
            }
            catch (Exception ex)
            {
                Mensagens.TratarMensagemGenericoException(515477, ex.Message, ex);
            }
            return resultado;
        }

        public static bool SetConfiguracoesUsuario(Usuario usuario)
        {
            bool resultado = false;
            try
            {
                // The path is built as the user profile folder plus "Documents", not taken from
                // the system's Documents special folder.
                var dadosUserCfg = new DadosConfiguracaoUsuario()
                {
                    DocumentPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Documents")
                };

                UseAuthenticationRequiredMethod(service =>
                {
                    resultado = service.SetConfiguracoesUsuario(dadosUserCfg);
                }, usuario.Credentials);
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Mensagens.TratarMensagemErroCR(515736, ex.Detail);
            }
            catch (Exception ex)
            {
                Mensagens.TratarMensagemGenericoException(515469, ex.Message, ex);
            }
            return resultado;
        }

        /// <summary>
        /// Sends the running assembly's version, converted to VersaoData, and turns the service
        /// reply into the local model. Failures are both logged and reported, and the method
        /// returns null.
        /// </summary>
        public static CompatibilidadeComponente VerificaCompatibilidadeCliente()
        {
            CompatibilidadeComponente retorno = null;
            try
            {
                var obj = new CRService.CompatibilidadeComponente()
                {
                    VersaoDataAtual = Helper.ToVersaoData(Assembly.GetExecutingAssembly().GetName().Version),
                };
                Service<ICRService>.Use((service) => {
                    obj = service.VerificaCompatibilidadeCliente(obj);
                });
                retorno = Helper.ToCompatibilidadeModel(obj);
            }
            catch (FaultException<CRWCFFault> e)
            {
                Helper.GravaWKLog($"[FAULT_EXCEPTION] {e.Detail}", false);
                Mensagens.TratarMensagemErroCR(515931, e.Detail);
            }
            catch (Exception e)
            {
                Helper.GravaWKLog("[EXCEPTION] " + e.Message, false);
                Mensagens.TratarMensagemGenericoException(515922, e.Message, e);
            }
            return retorno;
        }

        /// <summary>
        /// Reads the version of the installed explorer executable, or 0.0 when the file is missing
        /// or is not a .NET assembly, and asks the service to compare it. Failures are logged and
        /// reported with code -1, and the method returns null.
        /// </summary>
        public static CompatibilidadeComponente VerificaAtualizacaoDALDADEXExplorer()
        {
            CompatibilidadeComponente retorno = null;
            var caminho = Path.Combine(ConfiguracaoWKExplorerRepository.CaminhoPadraoDALDADEXExplorer, "DALDADEXExplorer.exe");
            try
            {
                Version versao;
                try
                {
                    versao = File.Exists(caminho) ? AssemblyName.GetAssemblyName(caminho).Version : new Version();
                }
                catch (BadImageFormatException)
                {
                    versao = new Version();
                }
                var obj = new CRService.CompatibilidadeComponente()
                {
                    VersaoDataAtual = Helper.ToVersaoData(versao)
                };

                Service<ICRService>.Use((service) => {
                    obj = service.VerificaAtualizacaoDALDADEXExplorer(obj);
                });
                retorno = Helper.ToCompatibilidadeModel(obj);
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Helper.GravaWKLog($"[FAULT_EXCEPTION] {ex.Detail}", false);
                Mensagens.TratarMensagemErroCR(-1, ex.Detail);
            }
            catch (Exception ex)
            {
                Helper.GravaWKLog("[EXCEPTION] " + ex.Message, false);
                Mensagens.TratarMensagemGenericoException(-1, ex.Message, ex);
            }
            return retorno;
        }

        /// <summary>
        /// Same check as VerificaAtualizacaoDALDADEXExplorer, applied to the installer executable
        /// in its own default folder.
        /// </summary>
        public static CompatibilidadeComponente VerificaAtualizacaoDALDADEXExplorerInstalador()
        {
            CompatibilidadeComponente retorno = null;
            var caminho = Path.Combine(ConfiguracaoWKExplorerRepository.CaminhoPadraoDALDADEXExplorerInstalador, "DALDADEXExplorerInstalador.exe");
            try
            {
                Version versao;
                try
                {
                    versao = File.Exists(caminho) ? AssemblyName.GetAssemblyName(caminho).Version : new Version();
                }
                catch (BadImageFormatException)
                {
                    versao = new Version();
                }
                var obj = new CRService.CompatibilidadeComponente()
                {
                    VersaoDataAtual = Helper.ToVersaoData(versao)
                };

                Service<ICRService>.Use((service) => {
                    obj = service.VerificaAtualizacaoDALDADEXExplorerInstalador(obj);
                });
                retorno = Helper.ToCompatibilidadeModel(obj);
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Helper.GravaWKLog($"[FAULT_EXCEPTION] {ex.Detail}", false);
                Mensagens.TratarMensagemErroCR(-1, ex.Detail);
            }
            catch (Exception ex)
            {
                Helper.GravaWKLog("[EXCEPTION] " + ex.Message, false);
                Mensagens.TratarMensagemGenericoException(-1, ex.Message, ex);
            }
            return retorno;
        }

        /// <summary>
        /// Returns the server's compilation version string and logs which endpoint answered.
        /// Failures are only logged, with no message shown, and the method returns an empty string.
        /// </summary>
        public static string BuscarVersaoServidor()
        {
            string retorno = string.Empty;
            try
            {
                CRService.VersaoData obj = null;
                Service<ICRService>.Use((service) => {
                    obj = service.BuscarVersaoServidor();
                    Helper.GravaWKLog($"[INFO] Acessando via endpoint: {((IClientChannel)service).RemoteAddress}", false);
                });
                retorno = Helper.ToVersaoDataModel(obj).VersaoDataCompilacao;
            }
            catch (FaultException<CRWCFFault> e)
            {
                Helper.GravaWKLog($"[FAULT_EXCEPTION] {e.Detail}", false);
            }
            catch (Exception ex)
            {
                Helper.GravaWKLog("[EXCEPTION] " + ex.Message, false);
            }
            return retorno;
        }

        /// <summary>
        /// No error handling here: any exception from the call propagates to the caller.
        /// </summary>
        public static void EncerrarSessao(string username)
        {
            Service<ICRService>.Use((service) =>
            {
                service.EncerrarSessao(username);
            });
        }

        /// <summary>
        /// Returns the service's reply, or null when the call fails after the failure has been
        /// reported.
        /// </summary>
        public static string Ping()
        {
            string retorno = null;
            try
            {
                Service<ICRService>.Use((service) => {
                    retorno = service.Ping();
                });
            }
            catch (FaultException<CRWCFFault> ex)
            {
                Mensagens.TratarMensagemErroCR(515779, ex.Detail);
            }
            catch (Exception ex)
            {
                Mensagens.TratarMensagemGenericoException(515787, ex.Message, ex);
            }
            return retorno;
        }

        /// <summary>
        /// Runs codeBlock with the bearer token. When the token is empty or only "Bearer", it logs
        /// in first; the result of that login is not checked. On an expired-token fault it logs in
        /// again and retries once. If that login fails, codeBlock is not run again and no exception
        /// reaches the caller. Other exceptions, and any exception from the retry, propagate to the
        /// calling method's handlers.
        /// </summary>
        private static void UseAuthenticationRequiredMethod(UseServiceDelegate<ICRService> codeBlock, Credentials credentials)
        {
            try
            {
                // Removing "Bearer" makes a token holding only the prefix count as missing.
                if (string.IsNullOrWhiteSpace(credentials.Token?.Replace("Bearer", "")))
                    Login(credentials);

                Service<ICRService>.Use(codeBlock, credentials.Token);
            }
            catch (FaultException<TokenExpiredFault>)
            {
                if (Login(credentials))
                    Service<ICRService>.Use(codeBlock, credentials.Token);
            }
        }

        /// <summary>
        /// Names three components; as an enum without explicit values they are 0, 1 and 2 in
        /// declaration order.
        /// </summary>
        internal enum CodigosComponentes
        {
            Cliente,
            DALDADEXExplorer,
            DALDADEXExplorerInstalador
        }
    }
}
