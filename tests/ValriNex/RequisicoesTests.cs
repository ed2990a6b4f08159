/*
 * Serializes a BuscaPonteirosPedidos request with DataContractJsonSerializer, checks that the
 * login becomes a nested JSON object and that the client pointer is written as a number, then
 * reads the same stream back and compares every field.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using MivaVan;
using MivaVan.Json;
using ValriNex;
using Xunit;

namespace Tests.ValriNex
{
	public class RequisicoesTests
	{
		/// <summary>A request for order pointers goes to JSON with its login and filter and reads back the same.</summary>
		[Fact]
		public void BuscaPonteirosPedidosIdaEVolta()
		{
			BuscaPonteirosPedidos pedido = new BuscaPonteirosPedidos
			{
				login = new LoginRW { Usuario = "caixa1", Base = "0001", Guid = "6f1c" },
				dadosFiltro = new DadosPedidoFiltro { ChaveSeguranca = "k", ValorInicial = "10,50", PonteiroCliente = 42, ChaveCompostaInicial = 1, ChaveCompostaFinal = 9 }
			};
			DataContractJsonSerializer serializador = new DataContractJsonSerializer(typeof(BuscaPonteirosPedidos));
			MemoryStream json = new MemoryStream();
			serializador.WriteObject(json, pedido);
			string texto = Encoding.UTF8.GetString(json.ToArray());
			Assert.Contains("\"login\":{", texto);
			// 42 has no quotes, so it is written as a JSON number, not as text.
			Assert.Contains("\"PonteiroCliente\":42", texto);

			// The stream is still at its end after writing; without rewinding, ReadObject would
			// find nothing to read.
			json.Position = 0;
			BuscaPonteirosPedidos lido = (BuscaPonteirosPedidos)serializador.ReadObject(json);
			// The numbers are expected as ulong (42UL), so a boxed int 42 would not be equal.
			Assert.Equal(new object[] { "caixa1", "0001", "6f1c", "k", "10,50", 42UL, 1UL, 9UL },
				new object[] { lido.login.Usuario, lido.login.Base, lido.login.Guid, lido.dadosFiltro.ChaveSeguranca, lido.dadosFiltro.ValorInicial,
					lido.dadosFiltro.PonteiroCliente, lido.dadosFiltro.ChaveCompostaInicial, lido.dadosFiltro.ChaveCompostaFinal });
		}
	}
}
