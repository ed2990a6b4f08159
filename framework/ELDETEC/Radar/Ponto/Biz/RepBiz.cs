using System.Linq;
using System.Net;
using System.Net.Sockets;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Ponto.Data;
using ELDETEC.Radar.Ponto.Objetos.REPs;

namespace ELDETEC.Radar.Ponto.Biz
{
	/// <summary>
	/// The company's REPs (time clocks): a code belongs to one REP, its number has the 17 digits of
	/// an AFD file's header and the collecting server is an IPv4 address (empty: the server).
	/// </summary>
	public class RepBiz : BaseBiz
	{
		public RepBiz(AbreEmpresaResult empresa)
			: base(empresa)
		{
		}

		public Rep[] Busca()
		{
			return RepDataService.Instance.Busca(Empresa);
		}

		/// <summary>The REP with the code, or null.</summary>
		public Rep Existe(ushort codigo)
		{
			return codigo == 0 ? null : Busca().FirstOrDefault(r => r.Codigo == codigo);
		}

		public ushort SugereNovoCodigo()
		{
			return ProximoCodigo(Busca().Select(r => r.Codigo), "O limite de códigos de REPs foi atingido.");
		}

		/// <summary>Whether the text is a REP's number: 17 digits.</summary>
		public static bool NumeroRepValido(string numero)
		{
			return numero != null && numero.Length == 17 && numero.All(char.IsDigit);
		}

		/// <summary>Whether the text is empty or an IPv4 address.</summary>
		public static bool IpValido(string ip)
		{
			IPAddress endereco;
			return string.IsNullOrEmpty(ip) || (ip.Count(c => c == '.') == 3 && IPAddress.TryParse(ip, out endereco) && endereco.AddressFamily == AddressFamily.InterNetwork);
		}

		/// <summary>Saves the REP; a new one gets its Id.</summary>
		public void Grava(Rep rep)
		{
			if (rep.Codigo == 0)
				throw new WKConsistenciaException("Código do REP deve ser informado.");
			Rep mesmoCodigo = Existe(rep.Codigo);
			if (mesmoCodigo != null && mesmoCodigo.Id != rep.Id)
				throw new WKConsistenciaException(string.Format("O código {0} já está cadastrado para o REP {1}.", rep.Codigo, mesmoCodigo.Descricao));
			if (!NumeroRepValido(rep.NumeroRep))
				throw new WKConsistenciaException("O número do REP deve ter 17 dígitos.");
			if (!IpValido(rep.IpServidor))
				throw new WKConsistenciaException("O IP do servidor de coleta não é um endereço válido.");
			RepDataService.Instance.Grava(Empresa, rep);
		}

		public void Exclui(Rep rep)
		{
			RepDataService.Instance.Exclui(Empresa, rep.Id);
		}
	}
}
