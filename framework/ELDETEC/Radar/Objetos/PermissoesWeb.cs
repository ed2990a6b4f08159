using System;
using System.ComponentModel;

namespace ELDETEC.Radar.Objetos
{
	/// <summary>
	/// What a branch's employees may see on the Radar web (flags). The Meus Dados names and the
	/// longer receipt names are the same marks under the names other windows give them.
	/// </summary>
	[Flags]
	public enum PermissoesWeb
	{
		[Description("Nenhuma")] Nenhuma = 0,
		[Description("Recibo de pagamento")] Recibo = 1,
		[Description("Comprovante de rendimentos")] Comprovante = 2,
		[Description("Meus Dados - Dados Pessoais")] DadosPessoais = 4,
		[Description("Meus Dados - Documentos")] Documentos = 8,
		[Description("Meus Dados - Endereço")] Endereco = 16,
		[Description("Dependentes")] Dependentes = 32,
		[Description("Recibo de férias")] Ferias = 64,
		[Description("Consulta Ponto")] Ponto = 128,
		ReciboPagamento = Recibo,
		ComprovanteRendimentos = Comprovante,
		ReciboFerias = Ferias,
		MeusDadosDadosPessoais = DadosPessoais,
		MeusDadosDocumentos = Documentos,
		MeusDadosEnderecos = Endereco
	}
}
