/*
 * Pairs one error reply with a fixed table that turns service error codes into Portuguese messages
 * for the user. The constructor fills Message with an empty ErrorMessage, and a field initializer
 * builds m_ErrorCodes, so each new NotaFiscalComErro has both ready and carries its own copy of
 * the table. Nothing here copies text from the table into Message; that link is made by the code
 * that uses this class.
 */
using System.Collections.Generic;

/// <summary>
/// Lookups into m_ErrorCodes are exact and case-sensitive, because the dictionary uses the default
/// string comparer, so l001 does not match L001. The indexer throws KeyNotFoundException for any
/// absent code, and the S run has gaps: S024, S036 and S038 to S044 are missing. TryGetValue or
/// ContainsKey keeps an unknown code from ending in an exception.
/// </summary>
public class NotaFiscalComErro
{
    /// <summary>
    /// Public and writable, so code may replace the whole ErrorMessage; only the constructor makes
    /// it non-null, and nothing prevents a later assignment of null.
    /// </summary>
    public ErrorMessage Message;

    /// <summary>
    /// m_ErrorCodes is already filled by its initializer before this body runs. In that table NF000
    /// holds the same text as NFNNN, and ATV-0 the same as ATV, so a message cannot be mapped back
    /// to a single code.
    /// </summary>
    public NotaFiscalComErro()
    {
        // Lets callers set Message.CodErro, Descricao and DescricaoDetalhada directly without a
        // null check; those three fields start as null and stay null until assigned.
        Message = new ErrorMessage();
    }

    /// <summary>
    /// Maps web service error codes to user-facing text. Entries use indexer assignment, not Add,
    /// so a repeated key overwrites the earlier one instead of throwing. "S000" and "S001" appear
    /// twice, with the same text both times. The "DTNNN"
    /// and "NFNNN" keys hold the placeholder NNN literally, so an exact lookup with a real invoice
    /// number will not match them.
    /// </summary>
    public Dictionary<string, string> m_ErrorCodes = new Dictionary<string, string>()
    {
        ["L001"] = "Usuário ou senha inválido.",
        ["L002"] = "Erro interno no WS. Entrar em contado com o suporte da Exemplo Sistemas.(suporte@exemplo-sistemas.example).",
        ["S000"] = "Erro na estrutura do JSON",
        ["S001"] = "Campo im não encontrado no arquivo JSON",
        ["S002"] = "Campo NumeroNota não encontrado no arquivo JSON",
        ["S003"] = "Campo DataEmissao não encontrado no arquivo JSON",
        ["S004"] = "Campo NomeTomador não encontrado no arquivo JSON",
        ["S005"] = "Campo tipoDocTomador não encontrado no arquivo JSON",
        ["S006"] = "Campo documentoTomador não encontrado no arquivo JSON",
        ["S007"] = "Campo InscricaoEstadualTomador não encontrado no arquivo JSON",
        ["S008"] = "Campo logradouroTomador não encontrado no arquivo JSON",
        ["S009"] = "Campo numeroTomador não encontrado no arquivo JSON",
        ["S010"] = "Campo complementoTomador não encontrado no arquivo JSON",
        ["S011"] = "Campo bairroTomador não encontrado no arquivo JSON",
        ["S012"] = "Campo cidadeTomador não encontrado no arquivo JSON",
        ["S013"] = "Campo ufTomador não encontrado no arquivo JSON",
        ["S014"] = "Campo PAISTomador não encontrado no arquivo JSON",
        ["S015"] = "Campo emailTomador não encontrado no arquivo JSON",
        ["S016"] = "Campo logradouroServico não encontrado no arquivo JSON",
        ["S017"] = "Campo CEPTomador não encontrado no arquivo JSON",
        ["S018"] = "Campo numeroServico não encontrado no arquivo JSON",
        ["S019"] = "Campo complementoServico não encontrado no arquivo JSON",
        ["S020"] = "Campo bairroServico não encontrado no arquivo JSON",
        ["S021"] = "Campo cidadeServico não encontrado no arquivo JSON",
        ["S022"] = "Campo ufServico não encontrado no arquivo JSON",
        ["S023"] = "Campo issRetido não encontrado no arquivo JSON",
        ["S025"] = "Campo observaça~o não encontrado no arquivo JSON",
        ["S026"] = "Campo INSS não encontrado no arquivo JSON",
        ["S027"] = "Campo IRPJ não encontrado no arquivo JSON",
        ["S028"] = "Campo CSLL não encontrado no arquivo JSON",
        ["S029"] = "Campo COFINS não encontrado no arquivo JSON",
        ["S030"] = "Campo PISPASEP não encontrado no arquivo JSON",
        ["S031"] = "Campo CEPServico não encontrado no arquivo JSON",
        ["S032"] = "Campo PAISServico não encontrado no arquivo JSON",
        ["S033"] = "Campo descriça~o não encontrado no arquivo JSON",
        ["S034"] = "Campo atividade não encontrado no arquivo JSON",
        ["S035"] = "Campo valor não encontrado no arquivo JSON",
        ["S037"] = "Campo deducaoMaterial não encontrado no arquivo JSON",
        ["S000"] = "Erro na estrutura do JSON",
        ["S001"] = "Campo im não encontrado no arquivo JSON",
        ["DTNNN"] = "Erro na sequência das Data onde NNN é o número da NF. Verificar com o responsaável pela geração do arquivo JSON se data de emissa~o está de forma sequencial.",
        ["NFNNN"] = "Erro na sequência das Notas Fiscais onde NNN é o número da NF Verificar com o responsável pela geraça~o do arquivo JSON se a numeração das notas fiscais estão de forma sequencial.",
        ["NF000"] = "Erro na sequência das Notas Fiscais onde NNN é o número da NF Verificar com o responsável pela geraça~o do arquivo JSON se a numeração das notas fiscais estão de forma sequencial.",
        ["S9999"] = "Erro no formato\tdo arquivo enviado. Verificar se o JSON enviado está de acordo, com os campos definidos na documentação.",
        ["S045"] = "Consta numeração no arquivo enviado que já foi gravada no banco de dados Verificar o arquivo enviado, se as numeração contidas no JSON enviado encontra-se gravadas no\tsistema.",
        ["ATV"] = "Consta no arquivo enviado notas onde o código de atividade mencionada não pertence a empresa. Verificar as atividades que podem ser utilizadas no envio, no menu->Relatórios->Minhas Atividades, do sistema Web.",
        ["ATV-0"] = "Consta no arquivo enviado notas onde o código de atividade mencionada não pertence a empresa. Verificar as atividades que podem ser utilizadas no envio, no menu->Relatórios->Minhas Atividades, do sistema Web."
    };
}
