/*
 * WCF service that fronts a native stock library through one static WKESTDO_Dynamic instance
 * shared by every service object. Inicializa replaces that instance and opens a session. LeSaldo
 * and the two movement operations translate contract DTOs to and from native records. Finaliza
 * closes the instance and drops it. The static _lock serializes the native calls. Constructing a
 * service object points the process DLL search path at the folder that PathInstalacaoRadar finds.
 * Native status codes are returned unchanged, and 0 means success.
 */
using System;
using System.ServiceModel;
using System.IO;
using Microsoft.Win32;


using System.Data;
using System.Linq;
using WKESTDO;

namespace DRABEVO
{
    /// <summary>
    /// AddressFilterMode.Any lets the endpoint accept messages whatever their To address.
    /// </summary>
    [ServiceBehavior(AddressFilterMode = AddressFilterMode.Any)]
    public class RadarEstoque : IRadarEstoque
    {
        private static volatile string _pathInstalacaoRadar = null;
        public static string PathInstalacaoRadar
        {
            get
            {
                // Lookup order is the cached value, then the environment variable, then the
                // application setting, then the registry. A null result is not cached, so the
                // lookup is tried again on the next read.
                _pathInstalacaoRadar = _pathInstalacaoRadar ?? Environment.GetEnvironmentVariable("PathInstalacaoRadar") ?? System.Configuration.ConfigurationManager.AppSettings["PathInstalacaoRadar"];
                if (_pathInstalacaoRadar == null)
                {
                    lock (_lock)
                    {
                        if (_pathInstalacaoRadar == null)
                        {
                            // The null check is repeated inside the lock so that concurrent
                            // readers query the registry only once. A 64-bit process (IntPtr.Size
                            // 8) reads Path_x64 and a 32-bit one reads Path. A missing key or
                            // value leaves the path null.
                            using (RegistryKey Regkey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\ELDETEC Sistemas\Radar Empresarial"))
                                if (IntPtr.Size == 8)
                                {
                                    _pathInstalacaoRadar = Regkey?.GetValue("Path_x64")?.ToString();
                                }
                                else
                                {
                                    _pathInstalacaoRadar = Regkey?.GetValue("Path")?.ToString();
                                }

                            return _pathInstalacaoRadar;
                        }
                    }
                }

                return _pathInstalacaoRadar;     
            }
        }
        
        private static object _lock = new object();

        /// <summary>
        /// This runs for each service object before any of its operations. SetDllDirectory changes
        /// the search path for the whole process.
        /// </summary>
        private ManutencaoDLLDirectory manutencao = new ManutencaoDLLDirectory(PathInstalacaoRadar);
        
        /// <summary>
        /// Wraps SetDllDirectory. The constructor adds the path to the DLL search path. Dispose
        /// restores the default search order by passing null, but only if the constructor's call
        /// succeeded.
        /// </summary>
        public class ManutencaoDLLDirectory : IDisposable
        {
            [System.Runtime.InteropServices.DllImport("kernel32", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
            public static extern int SetDllDirectory(string newDirectory);

            public bool Sucesso { get; set; }

            public ManutencaoDLLDirectory(string path)
            {
                // Sucesso is true only on Win32NT platforms and only when the API returns nonzero,
                // so Dispose never resets a directory it did not set.
                Sucesso = Environment.OSVersion.Platform == PlatformID.Win32NT && SetDllDirectory(path) != 0;
            }

            public void Dispose()
            {
                if (Sucesso)
                {
                    SetDllDirectory(null);
                }
            }

        }

        /// <summary>
        /// Static, so every service object shares one native session. Each use is wrapped in _lock.
        /// </summary>
        static WKESTDO_Dynamic m_wkestdo;

        public int Inicializa(string empresa, string usuario, string senha)
        {
            lock (_lock)
            {
                // Any existing session is closed before its replacement is created, so a second
                // Inicializa restarts the session instead of stacking a new one.
                if (m_wkestdo != null)
                    m_wkestdo.Finaliza();
                m_wkestdo = new WKESTDO_Dynamic();

                if (empresa == null)
                    throw new ArgumentNullException("empresa");
                if (usuario == null)
                    throw new ArgumentNullException("usuario");
                if (senha == null)
                    throw new ArgumentNullException("senha");

                return m_wkestdo.Inicializa(empresa, usuario, senha);
            }
        }

        public int Finaliza()
        {
            lock (_lock)
            {
                int ret = m_wkestdo.Finaliza();
                // Clearing the instance means that any later operation needs a new Inicializa.
                m_wkestdo = null;

                return ret;
            }
        }

        public int LeSaldo(string codClasse3Nivel, out Saldo[] saldos)
        {
            if (codClasse3Nivel == null)
                throw new ArgumentNullException("codClasse3Nivel");

            lock (_lock)
            {
                // The out parameter is set to null first, so a failed lookup returns its nonzero
                // code with saldos still null.
                saldos = null;

                uint uiQtdSaldos = 0;
                WKESTDO_Dynamic.REG_SALDO[] regSaldos = null;
                // The native side fills both the count and the array. SizeParamIndex makes the
                // marshaler size the array from uiQtdSaldos.
                int ret = m_wkestdo.BuscaSaldosProdutos(codClasse3Nivel, ref uiQtdSaldos, ref regSaldos);
                if (ret != 0)
                    return ret;

                // A count of 3 yields three Saldo objects, each copied field by field from its
                // REG_SALDO.
                saldos = new Saldo[uiQtdSaldos];
                for (int i = 0; i < uiQtdSaldos; i++)
                {
                    saldos[i] = new Saldo();

                    saldos[i].codClasse3Nivel = regSaldos[i].codClasse3Nivel;
                    saldos[i].nomeClasse3Nivel = regSaldos[i].nomeClasse3Nivel;
                    saldos[i].codEmpresaFilial = regSaldos[i].codEmpresaFilial;
                    saldos[i].codLocalEstocagem = regSaldos[i].codLocalEstocagem;
                    saldos[i].nomeLocalEstocagem = regSaldos[i].nomeLocalEstocagem;
                    saldos[i].tipoEstoque = regSaldos[i].tipoEstoque;
                    saldos[i].lote = regSaldos[i].lote;
                    saldos[i].cpfCnpjFornecedorLote = regSaldos[i].cpfCnpjFornecedorLote;
                    saldos[i].nomeFornecedor = regSaldos[i].nomeFornecedor;
                    saldos[i].quantidade = regSaldos[i].quantidade;
                    saldos[i].unidadeMedida = regSaldos[i].unidadeMedida;
                }

                // Called after copying and still under the lock. Its status becomes the method's
                // result, so a nonzero code here comes back with saldos already filled.
                ret = m_wkestdo.Delete_REG_SALDO(ref uiQtdSaldos, ref regSaldos);

                return ret;
            }
        }

        public int MovimentoSaida(OperacaoSaida operacao, out Chave chave)
        {
            if (operacao == null)
                throw new ArgumentNullException("operacao");

            chave = new Chave();

            // The record is built outside the lock. Only the native call itself is serialized.
            WKESTDO.WKESTDO_Dynamic.REG_OPERACAO regOperacao = new WKESTDO_Dynamic.REG_OPERACAO();
            // The operacao string selects the native action. MovimentoEstornoSaida uses the same
            // record with "EstornoSaida".
            regOperacao.operacao = "Saida";
            regOperacao.codEmpresaFilial = operacao.codEmpresaFilial;
            regOperacao.codClasse3Nivel = operacao.codClasse3Nivel;
            regOperacao.tipoEstoque = operacao.tipoEstoque;
            regOperacao.codLocalEstocagem = operacao.localOrigem;
            regOperacao.lote = operacao.lote;
            regOperacao.cpfCnpjFornecedorLote = operacao.cpfCnpjFornecedorLote;
            regOperacao.quantidade = operacao.quantidade;
            regOperacao.cfop = operacao.cfop;
            regOperacao.cliente = operacao.cliente;
            regOperacao.gerencial = operacao.gerencial;

            WKESTDO.WKESTDO_Dynamic.REG_CHAVE regChave = new WKESTDO_Dynamic.REG_CHAVE();

            int ret;
            lock (_lock)
                ret = m_wkestdo.Operacao(ref regOperacao, ref regChave);
            if (ret != 0)
                return ret;

            // Assigning through the Chave setter applies its validation, so a returned key shorter
            // than 10 characters raises a fault instead of returning 0.
            chave.chave = regChave.chave;

            return 0;
        }

        public int MovimentoEstornoSaida(OperacaoEstornoSaida operacao)
        {
            if (operacao == null)
                throw new ArgumentNullException("operacao");

            WKESTDO.WKESTDO_Dynamic.REG_OPERACAO regOperacao = new WKESTDO_Dynamic.REG_OPERACAO();
            regOperacao.operacao = "EstornoSaida";
            regOperacao.regChaveSaida.chave = operacao.chaveSaida.chave;
            // "0001000123" has '0' at index 4, so it becomes "0001-000123". Keys that already have
            // the dash, or that are 4 characters or shorter, pass unchanged.
            if (regOperacao.regChaveSaida.chave != null && regOperacao.regChaveSaida.chave.Length > 4 && regOperacao.regChaveSaida.chave[4] != '-')
            {
                regOperacao.regChaveSaida.chave = regOperacao.regChaveSaida.chave.Insert(4, "-");
            }
            regOperacao.codLocalEstocagem = operacao.localDestino;
            regOperacao.quantidade = operacao.quantidade;
            regOperacao.cfop = operacao.cfop;
            regOperacao.gerencial = operacao.gerencial;

            WKESTDO.WKESTDO_Dynamic.REG_CHAVE regChave = new WKESTDO_Dynamic.REG_CHAVE();

            int ret;
            lock (_lock)
                ret = m_wkestdo.Operacao(ref regOperacao, ref regChave);

            if (ret != 0)
                return ret;

            return 0;
        }
    }
}
