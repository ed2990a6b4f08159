using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Xml;
using Radar.API.Model.Core;
using WK.Xml;

namespace Radar.API.Connection
{
    /// <summary>
    /// O que toda rotina de domínio oferece: o tipo do domínio, e a liberação do que ela prende.
    /// </summary>
    public interface IWKBaseParaRotinas : IDisposable
    {
        uint GetDomainType();
    }

    /// <summary>
    /// Base dos domínios: a empresa, o usuário e a sessão em que leem, e a leitura dos registros do
    /// arquivo XML do domínio na pasta da empresa (a pasta de dados mais o código da empresa).
    /// </summary>
    public abstract class WKDomainBase : IWKBaseParaRotinas, IWKProfilerEmpresa
    {
        private string empresa;
        private ulong usuario;
        private ulong numeroSessao;
        private bool disposed;

        /// <summary>A pasta de dados, que guarda uma subpasta por empresa.</summary>
        public string PastaDados { get; set; }

        public void SetProfiler(string empresa, ulong usuario, ulong numeroSessao)
        {
            this.empresa = empresa;
            this.usuario = usuario;
            this.numeroSessao = numeroSessao;
        }

        public void SetProfiler(IWKProfilerEmpresa profiler) => SetProfiler(profiler.GetEmpresa(), profiler.GetUsuario(), profiler.GetNumeroSessao());

        public string GetEmpresa() => empresa;

        public ulong GetUsuario() => usuario;

        public ulong GetNumeroSessao() => numeroSessao;

        public uint GetDomainType() => OnGetDomainType();

        protected abstract uint OnGetDomainType();

        /// <summary>O registro da chave, ou null quando não há.</summary>
        public abstract WKBaseParaDados Read(string id);

        /// <summary>Os registros dentro de todos os limites do filtro.</summary>
        public abstract IEnumerable<WKBaseParaDados> Find(WKBaseFiltro filtro);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            disposed = true;
        }

        /// <summary>
        /// Os elementos de registro do arquivo da empresa (nenhum quando o arquivo falta).
        /// </summary>
        protected XmlNodeList Registros(string arquivo)
        {
            if (disposed)
                throw new ObjectDisposedException(GetType().Name);
            var documento = new XmlDocument();
            var caminho = Path.Combine(PastaDados, empresa, arquivo);
            if (File.Exists(caminho))
                documento.Load(caminho);
            else
                documento.LoadXml("<registros/>");
            return documento.DocumentElement.ChildNodes;
        }

        /// <summary>Dentro dos limites; um limite vazio (o valor padrão) não filtra.</summary>
        protected static bool Entre<T>(T valor, T inicial, T final) where T : IComparable<T> =>
            (inicial.Equals(default(T)) || valor.CompareTo(inicial) >= 0) && (final.Equals(default(T)) || valor.CompareTo(final) <= 0);

        /// <summary>Igual ao limite; um limite vazio não filtra.</summary>
        protected static bool Igual(string limite, string valor) => string.IsNullOrEmpty(limite) || limite == valor;

        /// <summary>Na lista; uma lista vazia não filtra.</summary>
        protected static bool Em(List<string> lista, string valor) => lista == null || lista.Count == 0 || lista.Contains(valor);

        /// <summary>
        /// Um objeto lido do elemento: cada propriedade simples do atributo de mesmo nome, cada
        /// objeto do elemento filho de mesmo nome e cada lista dos filhos desse elemento.
        /// </summary>
        protected static T Ler<T>(XmlNode no) => (T)Ler(typeof(T), no);

        private static object Ler(Type tipo, XmlNode no)
        {
            var objeto = Activator.CreateInstance(tipo);
            foreach (var propriedade in tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var tipoPropriedade = propriedade.PropertyType;
                if (tipoPropriedade == typeof(string) || tipoPropriedade.IsValueType)
                {
                    if (XmlDeserializer.HasAttribute(no, propriedade.Name))
                        propriedade.SetValue(objeto, Valor(tipoPropriedade, XmlDeserializer.GetAttribute(no, propriedade.Name)));
                }
                else if (no.SelectSingleNode(propriedade.Name) is XmlNode filho)
                {
                    if (typeof(IList).IsAssignableFrom(tipoPropriedade))
                    {
                        var lista = (IList)Activator.CreateInstance(tipoPropriedade);
                        foreach (var elemento in filho.ChildNodes.OfType<XmlElement>())
                            lista.Add(Ler(tipoPropriedade.GetGenericArguments()[0], elemento));
                        propriedade.SetValue(objeto, lista);
                    }
                    else
                        propriedade.SetValue(objeto, Ler(tipoPropriedade, filho));
                }
            }
            return objeto;
        }

        private static object Valor(Type tipo, string texto)
        {
            if (tipo.IsEnum)
                return Enum.Parse(tipo, texto);
            if (tipo == typeof(DateOnly))
                return DateOnly.ParseExact(texto, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            return Convert.ChangeType(texto, tipo, CultureInfo.InvariantCulture);
        }
    }
}
