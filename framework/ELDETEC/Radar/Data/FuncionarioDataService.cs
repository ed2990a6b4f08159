/*
 * Reads and writes personnel records in a per-company XML file, one element per person keyed by
 * the id attribute. Nested elements hold documents, address, additionals, bank data and a folha
 * block of payroll data. The same class serves three files: employees through Instance, and the
 * self-employed and third parties through Autonomos and TerceirosProcTrab. Each of these has its
 * own cache, its own element names and a TipoCadastroEmpregado that every record read from it is
 * stamped with. The nested assistant converts between nodes and Funcionario objects, while the
 * public methods pick the company's file and then query, save or delete through the cache.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using WK.Xml;
using ELDETEC.Radar.Folha.Objetos;
using ELDETEC.Radar.Objetos;

namespace ELDETEC.Radar.Data
{
	/// <summary>
	/// Empregados da empresa em funcionarios.xml: &lt;funcionarios&gt; com um &lt;funcionario id=".."&gt;
	/// por empregado.
	/// </summary>
	public class FuncionarioDataService : RadarBaseDataService
	{
		private class FuncionarioCacheAssistant : CacheAssistant<Funcionario>
		{
			/// <summary>
			/// Stamped on every Funcionario read, since Grava writes no attribute telling which of
			/// the three kinds a record is.
			/// </summary>
			private readonly TipoCadastroEmpregado tipo;

			public FuncionarioCacheAssistant(TipoCadastroEmpregado tipo)
			{
				this.tipo = tipo;
			}

			protected override Funcionario Le(XmlNode node)
			{
				Funcionario funcionario = new Funcionario { TipoCadastroEmpregado = tipo };
				// id and codigo are parsed with the invariant culture and default to "0" when
				// absent. Non-numeric or negative text makes uint.Parse throw instead of giving 0.
				funcionario.Id = uint.Parse(XmlDeserializer.GetSafeAttribute(node, "id", "0"), CultureInfo.InvariantCulture);
				funcionario.Codigo = uint.Parse(XmlDeserializer.GetSafeAttribute(node, "codigo", "0"), CultureInfo.InvariantCulture);
				funcionario.Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "");
				// Related records such as filial, escala, departamento and cargo are kept by id
				// only. localNascimento and cidade are read as uint, the others as ushort.
				funcionario.IdFilial = XmlDeserializer.GetSafeUshortAttribute(node, "filial");
				funcionario.IdEscala = XmlDeserializer.GetSafeUshortAttribute(node, "escala");
				funcionario.DataAdmissao = XmlDeserializer.GetSafeDateTimeAttribute(node, "admissao");
				funcionario.DataNascimento = XmlDeserializer.GetSafeDateTimeAttribute(node, "nascimento");
				funcionario.DataDemissao = XmlDeserializer.GetSafeDateTimeAttribute(node, "demissao");
				funcionario.Estagiario = XmlDeserializer.GetSafeBoolAttribute(node, "estagiario");
				funcionario.NumeroFicha = XmlDeserializer.GetSafeUintAttribute(node, "ficha");
				funcionario.PisPasep = XmlDeserializer.GetSafeAttribute(node, "pis", "");
				funcionario.IdDepartamento = XmlDeserializer.GetSafeUshortAttribute(node, "departamento");
				funcionario.IdCentroCusto = XmlDeserializer.GetSafeUshortAttribute(node, "centroCusto");
				funcionario.IdCargo = XmlDeserializer.GetSafeUshortAttribute(node, "cargo");
				funcionario.IdSindicato = XmlDeserializer.GetSafeUshortAttribute(node, "sindicato");
				funcionario.IdLocalNascimento = XmlDeserializer.GetSafeUintAttribute(node, "localNascimento");
				funcionario.IdFormaPagamento = XmlDeserializer.GetSafeUshortAttribute(node, "formaPagamento");
				funcionario.CodigoBanco = XmlDeserializer.GetSafeUshortAttribute(node, "banco");
				funcionario.IdConselho = XmlDeserializer.GetSafeUshortAttribute(node, "conselho");
				funcionario.Endereco.IdCidade = XmlDeserializer.GetSafeUintAttribute(node, "cidade");
				funcionario.Salario = XmlDeserializer.GetSafeDecimalAttribute(node, "salario", 0);
				funcionario.TipoSalario = XmlDeserializer.GetSafeEnumAttribute(node, "tipoSalario", TipoSalario.Mensalista);
				// Read as an int and cast down to the byte that DependentesIRRF holds.
				funcionario.DependentesIRRF = (byte)XmlDeserializer.GetSafeIntAttribute(node, "dependentesIRRF");
				funcionario.Sexo = XmlDeserializer.GetSafeEnumAttribute(node, "sexo", TipoSexo.Masculino);
				funcionario.CodigoCategoria = XmlDeserializer.GetSafeUshortAttribute(node, "categoria");
				funcionario.CodigoVinculo = XmlDeserializer.GetSafeUshortAttribute(node, "vinculo");
				funcionario.Email = XmlDeserializer.GetSafeAttribute(node, "email", "");
				// An absent attribute gives null, while a present but empty one gives "". Grava
				// writes the value only when it is not null, so the two cases stay distinct across
				// a save.
				funcionario.CarteiraEstrangeira = XmlDeserializer.HasAttribute(node, "carteiraEstrangeira") ? XmlDeserializer.GetAttribute(node, "carteiraEstrangeira") : null;
				funcionario.DataValidadeCarteiraEstrangeira = XmlDeserializer.GetSafeDateTimeAttribute(node, "validadeCarteiraEstrangeira");
				funcionario.DataChegadaPais = XmlDeserializer.GetSafeDateTimeAttribute(node, "chegadaPais");
				funcionario.CPF = XmlDeserializer.GetSafeAttribute(node, "cpf", "");
				funcionario.EstadoCivil = XmlDeserializer.GetSafeEnumAttribute(node, "estadoCivil", TipoEstadoCivil.NaoInformado);
				funcionario.RegimeCasamento = XmlDeserializer.GetSafeEnumAttribute(node, "regimeCasamento", TipoRegimeCasamento.NaoInformado);
				// The rg, ctps and cnh children replace the new Funcionario's values only when
				// present; without them those properties keep what the object was built with.
				XmlNode rg = node.SelectSingleNode("rg");
				if (rg != null)
					funcionario.RG = new RegistroGeral
					{
						Numero = XmlDeserializer.GetSafeAttribute(rg, "numero", ""),
						DataEmissao = XmlDeserializer.GetSafeDateTimeAttribute(rg, "emissao"),
						OrgaoEmissor = XmlDeserializer.GetSafeAttribute(rg, "orgao", ""),
						UF = XmlDeserializer.GetSafeAttribute(rg, "uf", "")
					};
				XmlNode ctps = node.SelectSingleNode("ctps");
				if (ctps != null)
					funcionario.CTPS = new CarteiraTrabalho
					{
						Numero = XmlDeserializer.GetSafeAttribute(ctps, "numero", ""),
						DataEmissao = XmlDeserializer.GetSafeDateTimeAttribute(ctps, "emissao"),
						UF = XmlDeserializer.GetSafeAttribute(ctps, "uf", "")
					};
				// The address, but for the municipality (attribute cidade): <endereco logradouro numero complemento bairro cep uf/>.
				XmlNode endereco = node.SelectSingleNode("endereco");
				if (endereco != null)
				{
					funcionario.Endereco.Logradouro = XmlDeserializer.GetSafeAttribute(endereco, "logradouro", "");
					funcionario.Endereco.Numero = XmlDeserializer.GetSafeUintAttribute(endereco, "numero");
					funcionario.Endereco.Complemento = XmlDeserializer.GetSafeAttribute(endereco, "complemento", "");
					funcionario.Endereco.Bairro = XmlDeserializer.GetSafeAttribute(endereco, "bairro", "");
					funcionario.Endereco.CEP = XmlDeserializer.GetSafeUintAttribute(endereco, "cep");
					funcionario.Endereco.UF = XmlDeserializer.GetSafeAttribute(endereco, "uf", "");
				}
				XmlNode cnh = node.SelectSingleNode("cnh");
				if (cnh != null)
					funcionario.CNH = new CarteiraNacionalHabilitacao
					{
						Numero = XmlDeserializer.GetSafeAttribute(cnh, "numero", ""),
						Categoria = XmlDeserializer.GetSafeAttribute(cnh, "categoria", ""),
						Vencimento = XmlDeserializer.GetSafeDateTimeAttribute(cnh, "vencimento")
					};
				// LeFolha returns an info object even when there is no folha element, so payroll
				// information is set on every record read.
				funcionario.SetInformacaoAdicional(LeFolha(node.SelectSingleNode("folha"), funcionario));
				// Each adicional child becomes one AdicionalEmpregado appended to the list the new
				// Funcionario already holds.
				foreach (XmlNode a in node.SelectNodes("adicional"))
					funcionario.Adicionais.Add(new AdicionalEmpregado
					{
						Id = XmlDeserializer.GetSafeUintAttribute(a, "id"),
						IdAdicional = XmlDeserializer.GetSafeUshortAttribute(a, "adicional"),
						Inicio = XmlDeserializer.GetSafeDateTimeAttribute(a, "inicio"),
						Termino = XmlDeserializer.GetSafeDateTimeAttribute(a, "termino")
					});
				// Bank data uses the reader shared with BEMDataService, and Grava writes it with
				// the matching GravaDadosBancarios.
				XmlNode conta = node.SelectSingleNode("dadosBancarios");
				if (conta != null)
					funcionario.DadosBancarios = BEMDataService.LeDadosBancarios(conta);
				return funcionario;
			}

			protected override void Grava(XmlNode node, Funcionario funcionario)
			{
				XmlSerializer.UpdateAttribute(node, "id", funcionario.Id);
				XmlSerializer.UpdateAttribute(node, "codigo", funcionario.Codigo);
				XmlSerializer.UpdateAttribute(node, "nome", funcionario.Nome ?? "");
				XmlSerializer.UpdateAttribute(node, "filial", funcionario.IdFilial);
				XmlSerializer.UpdateAttribute(node, "escala", funcionario.IdEscala);
				XmlSerializer.UpdateAttribute(node, "admissao", funcionario.DataAdmissao);
				// The birth date is written only when set. The dismissal date is removed when it
				// equals DateTime.MinValue, so clearing DataDemissao also clears its attribute.
				if (funcionario.DataNascimento != DateTime.MinValue)
					XmlSerializer.UpdateAttribute(node, "nascimento", funcionario.DataNascimento);
				if (funcionario.DataDemissao == DateTime.MinValue)
					XmlSerializer.RemoveAttribute(node, "demissao");
				else
					XmlSerializer.UpdateAttribute(node, "demissao", funcionario.DataDemissao);
				XmlSerializer.UpdateAttribute(node, "estagiario", funcionario.Estagiario);
				// Os dados de registro só entram no arquivo quando informados (a alocação desfeita sai dele).
				if (funcionario.NumeroFicha != 0) XmlSerializer.UpdateAttribute(node, "ficha", funcionario.NumeroFicha); else XmlSerializer.RemoveAttribute(node, "ficha");
				if (!string.IsNullOrEmpty(funcionario.PisPasep)) XmlSerializer.UpdateAttribute(node, "pis", funcionario.PisPasep);
				if (funcionario.IdDepartamento != 0) XmlSerializer.UpdateAttribute(node, "departamento", funcionario.IdDepartamento); else XmlSerializer.RemoveAttribute(node, "departamento");
				if (funcionario.IdCentroCusto != 0) XmlSerializer.UpdateAttribute(node, "centroCusto", funcionario.IdCentroCusto); else XmlSerializer.RemoveAttribute(node, "centroCusto");
				if (funcionario.IdCargo != 0) XmlSerializer.UpdateAttribute(node, "cargo", funcionario.IdCargo); else XmlSerializer.RemoveAttribute(node, "cargo");
				if (funcionario.IdSindicato != 0) XmlSerializer.UpdateAttribute(node, "sindicato", funcionario.IdSindicato); else XmlSerializer.RemoveAttribute(node, "sindicato");
				if (funcionario.IdLocalNascimento != 0) XmlSerializer.UpdateAttribute(node, "localNascimento", funcionario.IdLocalNascimento);
				if (funcionario.IdFormaPagamento != 0) XmlSerializer.UpdateAttribute(node, "formaPagamento", funcionario.IdFormaPagamento);
				if (funcionario.CodigoBanco != 0) XmlSerializer.UpdateAttribute(node, "banco", funcionario.CodigoBanco);
				if (funcionario.IdConselho != 0) XmlSerializer.UpdateAttribute(node, "conselho", funcionario.IdConselho);
				if (funcionario.Endereco.IdCidade != 0) XmlSerializer.UpdateAttribute(node, "cidade", funcionario.Endereco.IdCidade);
				if (funcionario.Salario != 0) XmlSerializer.UpdateAttribute(node, "salario", funcionario.Salario);
				// Enum fields are written only when they differ from the defaults Le falls back
				// to, so TipoSalario.Mensalista and TipoSexo.Masculino are not written.
				if (funcionario.TipoSalario != TipoSalario.Mensalista) XmlSerializer.UpdateAttribute(node, "tipoSalario", funcionario.TipoSalario);
				if (funcionario.DependentesIRRF != 0) XmlSerializer.UpdateAttribute(node, "dependentesIRRF", funcionario.DependentesIRRF);
				if (funcionario.Sexo != TipoSexo.Masculino) XmlSerializer.UpdateAttribute(node, "sexo", funcionario.Sexo);
				if (funcionario.CodigoCategoria != 0) XmlSerializer.UpdateAttribute(node, "categoria", funcionario.CodigoCategoria);
				if (funcionario.CodigoVinculo != 0) XmlSerializer.UpdateAttribute(node, "vinculo", funcionario.CodigoVinculo);
				if (!string.IsNullOrEmpty(funcionario.Email)) XmlSerializer.UpdateAttribute(node, "email", funcionario.Email);
				if (funcionario.CarteiraEstrangeira != null) XmlSerializer.UpdateAttribute(node, "carteiraEstrangeira", funcionario.CarteiraEstrangeira);
				if (funcionario.DataValidadeCarteiraEstrangeira != DateTime.MinValue) XmlSerializer.UpdateAttribute(node, "validadeCarteiraEstrangeira", funcionario.DataValidadeCarteiraEstrangeira);
				if (funcionario.DataChegadaPais != DateTime.MinValue) XmlSerializer.UpdateAttribute(node, "chegadaPais", funcionario.DataChegadaPais);
				if (!string.IsNullOrEmpty(funcionario.CPF)) XmlSerializer.UpdateAttribute(node, "cpf", funcionario.CPF); else XmlSerializer.RemoveAttribute(node, "cpf");
				if (funcionario.EstadoCivil != TipoEstadoCivil.NaoInformado) XmlSerializer.UpdateAttribute(node, "estadoCivil", funcionario.EstadoCivil); else XmlSerializer.RemoveAttribute(node, "estadoCivil");
				if (funcionario.RegimeCasamento != TipoRegimeCasamento.NaoInformado) XmlSerializer.UpdateAttribute(node, "regimeCasamento", funcionario.RegimeCasamento); else XmlSerializer.RemoveAttribute(node, "regimeCasamento");
				// Each child group is removed before being recreated, so saving the same record
				// twice does not duplicate its rg, ctps, endereco, cnh, adicional or
				// dadosBancarios elements.
				XmlSerializer.RemoveChildElements(node, "rg");
				// An rg element exists only when the number is filled; an issuing body or uf
				// without a number is not saved. ctps follows the same rule.
				if (!string.IsNullOrEmpty(funcionario.RG.Numero))
				{
					XmlNode rg = XmlSerializer.CreateChildElement(node, "rg");
					XmlSerializer.UpdateAttribute(rg, "numero", funcionario.RG.Numero);
					if (funcionario.RG.DataEmissao != DateTime.MinValue) XmlSerializer.UpdateAttribute(rg, "emissao", funcionario.RG.DataEmissao);
					XmlSerializer.UpdateAttribute(rg, "orgao", funcionario.RG.OrgaoEmissor ?? "");
					XmlSerializer.UpdateAttribute(rg, "uf", funcionario.RG.UF ?? "");
				}
				XmlSerializer.RemoveChildElements(node, "ctps");
				if (!string.IsNullOrEmpty(funcionario.CTPS.Numero))
				{
					XmlNode ctps = XmlSerializer.CreateChildElement(node, "ctps");
					XmlSerializer.UpdateAttribute(ctps, "numero", funcionario.CTPS.Numero);
					if (funcionario.CTPS.DataEmissao != DateTime.MinValue) XmlSerializer.UpdateAttribute(ctps, "emissao", funcionario.CTPS.DataEmissao);
					XmlSerializer.UpdateAttribute(ctps, "uf", funcionario.CTPS.UF ?? "");
				}
				XmlSerializer.RemoveChildElements(node, "endereco");
				WK.Objetos.Endereco enderecoFuncionario = funcionario.Endereco;
				// The endereco element is written when any of these six fields is set and left out
				// when all are empty or zero. IdCidade is written on the main element either way.
				if (!string.IsNullOrEmpty(enderecoFuncionario.Logradouro) || enderecoFuncionario.Numero != 0 || !string.IsNullOrEmpty(enderecoFuncionario.Complemento)
					|| !string.IsNullOrEmpty(enderecoFuncionario.Bairro) || enderecoFuncionario.CEP != 0 || !string.IsNullOrEmpty(enderecoFuncionario.UF))
				{
					XmlNode endereco = XmlSerializer.CreateChildElement(node, "endereco");
					XmlSerializer.UpdateAttribute(endereco, "logradouro", enderecoFuncionario.Logradouro ?? "");
					XmlSerializer.UpdateAttribute(endereco, "numero", enderecoFuncionario.Numero);
					XmlSerializer.UpdateAttribute(endereco, "complemento", enderecoFuncionario.Complemento ?? "");
					XmlSerializer.UpdateAttribute(endereco, "bairro", enderecoFuncionario.Bairro ?? "");
					XmlSerializer.UpdateAttribute(endereco, "cep", enderecoFuncionario.CEP);
					XmlSerializer.UpdateAttribute(endereco, "uf", enderecoFuncionario.UF ?? "");
				}
				XmlSerializer.RemoveChildElements(node, "cnh");
				// Unlike rg and ctps, cnh is written whenever the object is not null, even when
				// its fields are empty.
				if (funcionario.CNH != null)
				{
					XmlNode cnh = XmlSerializer.CreateChildElement(node, "cnh");
					XmlSerializer.UpdateAttribute(cnh, "numero", funcionario.CNH.Numero ?? "");
					XmlSerializer.UpdateAttribute(cnh, "categoria", funcionario.CNH.Categoria ?? "");
					XmlSerializer.UpdateAttribute(cnh, "vencimento", funcionario.CNH.Vencimento);
				}
				// The as cast gives null when the Folha information is missing or of another type,
				// and GravaFolha then only removes the old folha element.
				GravaFolha(node, funcionario.GetInformacaoAdicional(Modulo.Folha) as FuncionarioFolhaInformacaoAdicional);
				// the employee's own additionals (FPFunc); those of a collective entry stay in it, unless
				// taken out of it (Id 0)
				XmlSerializer.RemoveChildElements(node, "adicional");
				foreach (AdicionalEmpregado adicional in funcionario.Adicionais)
				{
					// For example, an item with Codigo set and Id 5 is skipped, and one with
					// Codigo set and Id 0 is saved with id 0. Any item whose Codigo equals
					// ChaveComposta.MinValue is saved.
					if (adicional.Codigo != WK.ChaveComposta.MinValue && adicional.Id != 0)
						continue;
					XmlNode a = XmlSerializer.CreateChildElement(node, "adicional");
					XmlSerializer.UpdateAttribute(a, "id", adicional.Id);
					XmlSerializer.UpdateAttribute(a, "adicional", adicional.IdAdicional);
					XmlSerializer.UpdateAttribute(a, "inicio", adicional.Inicio);
					if (adicional.Termino != DateTime.MinValue)
						XmlSerializer.UpdateAttribute(a, "termino", adicional.Termino);
				}
				XmlSerializer.RemoveChildElements(node, "dadosBancarios");
				// Informados decides whether the bank block is written at all; the old block has
				// already been removed either way.
				if (funcionario.DadosBancarios.Informados())
					BEMDataService.GravaDadosBancarios(XmlSerializer.CreateChildElement(node, "dadosBancarios"), funcionario.DadosBancarios);
			}

			/// <summary>
			/// The payroll's data of the employee (&lt;folha tipoContrato terminoContrato terminoProrrogacao
			/// clausulaAssecuratoria inicioPeriodoAquisitivoFerias&gt; with an &lt;estabilidade codigo inicio final chaveAcordo/&gt; each); none: an
			/// indefinite contract without stabilities.
			/// </summary>
			private static FuncionarioFolhaInformacaoAdicional LeFolha(XmlNode folha, Funcionario funcionario)
			{
				// The info is linked back to its employee first. With no folha element it is
				// returned with the initial values of a new FuncionarioFolhaInformacaoAdicional.
				FuncionarioFolhaInformacaoAdicional info = new FuncionarioFolhaInformacaoAdicional { Funcionario = funcionario };
				if (folha == null)
					return info;
				info.TipoContrato = XmlDeserializer.GetSafeEnumAttribute(folha, "tipoContrato", TipoContrato.Indefinido);
				info.DataTerminoContrato = XmlDeserializer.GetSafeDateTimeAttribute(folha, "terminoContrato");
				info.DataTerminoProrrogacaoContrato = XmlDeserializer.GetSafeDateTimeAttribute(folha, "terminoProrrogacao");
				info.ClausulaAssecuratoria = XmlDeserializer.GetSafeBoolAttribute(folha, "clausulaAssecuratoria");
				info.InicioPeriodoAquisitivoFerias = XmlDeserializer.GetSafeDateTimeAttribute(folha, "inicioPeriodoAquisitivoFerias");
				foreach (XmlNode e in folha.SelectNodes("estabilidade"))
					info.Estabilidades.Add(new EstabilidadeFuncionario
					{
						Codigo = XmlDeserializer.GetSafeUshortAttribute(e, "codigo"),
						InicioPeriodo = XmlDeserializer.GetSafeDateTimeAttribute(e, "inicio"),
						FinalPeriodo = XmlDeserializer.GetSafeDateTimeAttribute(e, "final"),
						ChaveAcordo = XmlDeserializer.GetSafeUintAttribute(e, "chaveAcordo")
					});
				// salario children form the salary history. The defaults used here match the
				// values GravaFolha leaves out, so omitted attributes read back as the same
				// values.
				foreach (XmlNode sal in folha.SelectNodes("salario"))
					info.Salarios.Add(new Salario
					{
						Data = XmlDeserializer.GetSafeDateTimeAttribute(sal, "data"),
						Valor = XmlDeserializer.GetSafeDecimalAttribute(sal, "valor", 0),
						TipoSalario = XmlDeserializer.GetSafeEnumAttribute(sal, "tipo", TipoSalario.Mensalista),
						IdHistorico = XmlDeserializer.GetSafeUshortAttribute(sal, "historico"),
						IdFaixa = XmlDeserializer.GetSafeUshortAttribute(sal, "faixa"),
						CodigoReajusteSalarial = XmlDeserializer.GetSafeChaveCompostaAttribute(sal, "reajuste")
					});
				foreach (XmlNode d in folha.SelectNodes("dependente"))
				{
					// For example, dependents read with ids 3 and 7, followed by one without an
					// id, give that one 8. If the first dependent has no id it gets 1. Only
					// dependents already added to info.Dependentes count.
					Dependente dependente = new Dependente
					{
						// Without an id, the one after those read (its place among the employee's when none has one).
						Id = d.Attributes["id"] == null ? System.Linq.Enumerable.Aggregate(info.Dependentes, 0u, (maior, x) => Math.Max(maior, x.Id)) + 1 : XmlDeserializer.GetSafeUintAttribute(d, "id"),
						Nome = XmlDeserializer.GetSafeAttribute(d, "nome", ""),
						Parentesco = XmlDeserializer.GetSafeEnumAttribute(d, "parentesco", TipoParentesco.Filho),
						DataNascimento = XmlDeserializer.GetSafeDateTimeAttribute(d, "nascimento"),
						IdMunicipio = XmlDeserializer.GetSafeUintAttribute(d, "municipio"),
						DependenteIR = XmlDeserializer.GetSafeBoolAttribute(d, "ir"),
						DataFimLimiteIR = XmlDeserializer.GetSafeDateTimeAttribute(d, "limiteIR"),
						DependenteSalarioFamilia = XmlDeserializer.GetSafeBoolAttribute(d, "salarioFamilia"),
						DataUltimaVacinacao = XmlDeserializer.GetSafeDateTimeAttribute(d, "ultimaVacinacao")
					};
					// Each escolaridade keeps only its date. pensao children carry a payment
					// method, a bank and three lists of pay items filled by LeComposicao.
					foreach (XmlNode e in d.SelectNodes("escolaridade"))
						dependente.Escolaridades.Add(new HistoricoEscolaridade { DataRegistro = XmlDeserializer.GetSafeDateTimeAttribute(e, "data") });
					foreach (XmlNode p in d.SelectNodes("pensao"))
					{
						PensaoJudicial pensao = new PensaoJudicial
						{
							IdFormaPagamento = XmlDeserializer.GetSafeUshortAttribute(p, "formaPagamento"),
							CodigoBanco = XmlDeserializer.GetSafeUshortAttribute(p, "banco")
						};
						// The three bases use distinct child names inside pensao, so each list
						// receives only its own items.
						LeComposicao(p, "mensal", pensao.ItensComposicaoValorMensal);
						LeComposicao(p, "ferias", pensao.ItensComposicaoValorFerias);
						LeComposicao(p, "decimoTerceiro", pensao.ItensComposicaoValor13);
						dependente.PensoesJudiciais.Add(pensao);
					}
					info.Dependentes.Add(dependente);
				}
				// Atestados default to TipoAtestadoExame.Periodico, and each one carries its exame
				// children with their own validity dates.
				foreach (XmlNode a in folha.SelectNodes("atestado"))
				{
					AtestadoFuncionario atestado = new AtestadoFuncionario
					{
						Data = XmlDeserializer.GetSafeDateTimeAttribute(a, "data"),
						Validade = XmlDeserializer.GetSafeDateTimeAttribute(a, "validade"),
						TipoAtestado = XmlDeserializer.GetSafeEnumAttribute(a, "tipo", TipoAtestadoExame.Periodico)
					};
					foreach (XmlNode e in a.SelectNodes("exame"))
						atestado.Exames.Add(new ExameFuncionario { Id = XmlDeserializer.GetSafeUshortAttribute(e, "id"), Validade = XmlDeserializer.GetSafeDateTimeAttribute(e, "validade") });
					info.Atestados.Add(atestado);
				}
				return info;
			}

			/// <summary>The pay items of an alimony's base (&lt;mensal|ferias|decimoTerceiro evento percentual/&gt;).</summary>
			private static void LeComposicao(XmlNode pensao, string nome, List<ComposicaoValorCalculo> itens)
			{
				// Items are appended to what the list already holds; a name with no matching
				// children adds nothing.
				foreach (XmlNode i in pensao.SelectNodes(nome))
					itens.Add(new ComposicaoValorCalculo { IdEvento = XmlDeserializer.GetSafeUshortAttribute(i, "evento"), Percentual = XmlDeserializer.GetSafeDecimalAttribute(i, "percentual", 0) });
			}

			private static void GravaComposicao(XmlNode pensao, string nome, List<ComposicaoValorCalculo> itens)
			{
				// Writes one child per item, in list order and under the name LeComposicao reads;
				// an empty list writes nothing.
				foreach (ComposicaoValorCalculo item in itens)
				{
					XmlNode i = XmlSerializer.CreateChildElement(pensao, nome);
					XmlSerializer.UpdateAttribute(i, "evento", item.IdEvento);
					XmlSerializer.UpdateAttribute(i, "percentual", item.Percentual);
				}
			}

			private static void GravaFolha(XmlNode node, FuncionarioFolhaInformacaoAdicional info)
			{
				XmlSerializer.RemoveChildElements(node, "folha");
				// The folha element is left out when every field equals what LeFolha returns for a
				// missing element, so a record without payroll data saves no empty block.
				if (info == null || (info.TipoContrato == TipoContrato.Indefinido && info.DataTerminoContrato == DateTime.MinValue
					&& info.DataTerminoProrrogacaoContrato == DateTime.MinValue && !info.ClausulaAssecuratoria && info.InicioPeriodoAquisitivoFerias == DateTime.MinValue && info.Estabilidades.Count == 0 && info.Salarios.Count == 0
					&& info.Dependentes.Count == 0 && info.Atestados.Count == 0))
					return;
				XmlNode folha = XmlSerializer.CreateChildElement(node, "folha");
				// Once folha exists, tipoContrato is always written, even when it is Indefinido.
				XmlSerializer.UpdateAttribute(folha, "tipoContrato", info.TipoContrato);
				if (info.DataTerminoContrato != DateTime.MinValue) XmlSerializer.UpdateAttribute(folha, "terminoContrato", info.DataTerminoContrato);
				if (info.DataTerminoProrrogacaoContrato != DateTime.MinValue) XmlSerializer.UpdateAttribute(folha, "terminoProrrogacao", info.DataTerminoProrrogacaoContrato);
				if (info.ClausulaAssecuratoria) XmlSerializer.UpdateAttribute(folha, "clausulaAssecuratoria", true);
				if (info.InicioPeriodoAquisitivoFerias != DateTime.MinValue) XmlSerializer.UpdateAttribute(folha, "inicioPeriodoAquisitivoFerias", info.InicioPeriodoAquisitivoFerias);
				foreach (EstabilidadeFuncionario estabilidade in info.Estabilidades)
				{
					XmlNode e = XmlSerializer.CreateChildElement(folha, "estabilidade");
					XmlSerializer.UpdateAttribute(e, "codigo", estabilidade.Codigo);
					XmlSerializer.UpdateAttribute(e, "inicio", estabilidade.InicioPeriodo);
					if (estabilidade.FinalPeriodo != DateTime.MinValue) XmlSerializer.UpdateAttribute(e, "final", estabilidade.FinalPeriodo);
					if (estabilidade.ChaveAcordo != 0) XmlSerializer.UpdateAttribute(e, "chaveAcordo", estabilidade.ChaveAcordo);
				}
				foreach (Salario salario in info.Salarios)
				{
					XmlNode sal = XmlSerializer.CreateChildElement(folha, "salario");
					XmlSerializer.UpdateAttribute(sal, "data", salario.Data);
					XmlSerializer.UpdateAttribute(sal, "valor", salario.Valor);
					if (salario.TipoSalario != TipoSalario.Mensalista) XmlSerializer.UpdateAttribute(sal, "tipo", salario.TipoSalario);
					if (salario.IdHistorico != 0) XmlSerializer.UpdateAttribute(sal, "historico", salario.IdHistorico);
					if (salario.IdFaixa != 0) XmlSerializer.UpdateAttribute(sal, "faixa", salario.IdFaixa);
					// The composite key is stored as its text form and read back by
					// GetSafeChaveCompostaAttribute.
					if (salario.CodigoReajusteSalarial != WK.ChaveComposta.MinValue) XmlSerializer.UpdateAttribute(sal, "reajuste", salario.CodigoReajusteSalarial.ToString());
				}
				foreach (Dependente dependente in info.Dependentes)
				{
					XmlNode d = XmlSerializer.CreateChildElement(folha, "dependente");
					// An id of 0 is not written, so on the next read LeFolha numbers that
					// dependent after the ones before it.
					if (dependente.Id != 0) XmlSerializer.UpdateAttribute(d, "id", dependente.Id);
					XmlSerializer.UpdateAttribute(d, "nome", dependente.Nome ?? "");
					XmlSerializer.UpdateAttribute(d, "parentesco", dependente.Parentesco);
					// The dependent's birth date is always written, even when it is
					// DateTime.MinValue.
					XmlSerializer.UpdateAttribute(d, "nascimento", dependente.DataNascimento);
					if (dependente.IdMunicipio != 0) XmlSerializer.UpdateAttribute(d, "municipio", dependente.IdMunicipio);
					if (dependente.DependenteIR) XmlSerializer.UpdateAttribute(d, "ir", true);
					if (dependente.DataFimLimiteIR != DateTime.MinValue) XmlSerializer.UpdateAttribute(d, "limiteIR", dependente.DataFimLimiteIR);
					if (dependente.DependenteSalarioFamilia) XmlSerializer.UpdateAttribute(d, "salarioFamilia", true);
					if (dependente.DataUltimaVacinacao != DateTime.MinValue) XmlSerializer.UpdateAttribute(d, "ultimaVacinacao", dependente.DataUltimaVacinacao);
					foreach (HistoricoEscolaridade escolaridade in dependente.Escolaridades)
						XmlSerializer.UpdateAttribute(XmlSerializer.CreateChildElement(d, "escolaridade"), "data", escolaridade.DataRegistro);
					foreach (PensaoJudicial pensao in dependente.PensoesJudiciais)
					{
						XmlNode p = XmlSerializer.CreateChildElement(d, "pensao");
						if (pensao.IdFormaPagamento != 0) XmlSerializer.UpdateAttribute(p, "formaPagamento", pensao.IdFormaPagamento);
						if (pensao.CodigoBanco != 0) XmlSerializer.UpdateAttribute(p, "banco", pensao.CodigoBanco);
						GravaComposicao(p, "mensal", pensao.ItensComposicaoValorMensal);
						GravaComposicao(p, "ferias", pensao.ItensComposicaoValorFerias);
						GravaComposicao(p, "decimoTerceiro", pensao.ItensComposicaoValor13);
					}
				}
				foreach (AtestadoFuncionario atestado in info.Atestados)
				{
					XmlNode a = XmlSerializer.CreateChildElement(folha, "atestado");
					XmlSerializer.UpdateAttribute(a, "data", atestado.Data);
					if (atestado.Validade != DateTime.MinValue) XmlSerializer.UpdateAttribute(a, "validade", atestado.Validade);
					XmlSerializer.UpdateAttribute(a, "tipo", atestado.TipoAtestado);
					foreach (ExameFuncionario exame in atestado.Exames)
					{
						XmlNode e = XmlSerializer.CreateChildElement(a, "exame");
						XmlSerializer.UpdateAttribute(e, "id", exame.Id);
						if (exame.Validade != DateTime.MinValue) XmlSerializer.UpdateAttribute(e, "validade", exame.Validade);
					}
				}
			}

			protected override bool EhInclusao(Funcionario funcionario)
			{
				// An id of 0 marks a record that is not yet in the file.
				return funcionario.Id == 0;
			}

			protected override void SetId(Funcionario funcionario, long id)
			{
				// The generated long id is narrowed to uint with a plain cast.
				funcionario.Id = (uint)id;
			}
		}

		private static FuncionarioDataService instance;

		public static FuncionarioDataService Instance
		{
			get { return instance ?? (instance = new FuncionarioDataService()); }
		}

		private static FuncionarioDataService autonomos;

		/// <summary>Os autônomos da empresa, em autonomos.xml, no leiaute dos empregados.</summary>
		public static FuncionarioDataService Autonomos
		{
			// A separate instance with its own cache, the autonomos and autonomo element names and
			// its own file, so these records stay apart from the employees'.
			get { return autonomos ?? (autonomos = new FuncionarioDataService("autonomos", "autonomo", "autonomos.xml", TipoCadastroEmpregado.Autonomo)); }
		}

		private static FuncionarioDataService terceirosProcTrab;

		/// <summary>Os terceiros (outros reclamantes) dos processos trabalhistas, em terceirosProcTrab.xml.</summary>
		public static FuncionarioDataService TerceirosProcTrab
		{
			// The same layout again, under the terceirosProcTrab and terceiro names with its own
			// file and cache.
			get { return terceirosProcTrab ?? (terceirosProcTrab = new FuncionarioDataService("terceirosProcTrab", "terceiro", "terceirosProcTrab.xml", TipoCadastroEmpregado.TerceiroProcTrab)); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private readonly string arquivo;

		private FuncionarioDataService()
			: this("funcionarios", "funcionario", "funcionarios.xml", TipoCadastroEmpregado.Funcionario)
		{
		}

		private FuncionarioDataService(string raiz, string elemento, string arquivo, TipoCadastroEmpregado tipo)
		{
			// The key attribute is id in all three layouts. The file name is kept so the company
			// path can be built on every call.
			cache = new XmlObjectCacheAllControl(new FuncionarioCacheAssistant(tipo), raiz, elemento, "id");
			this.arquivo = arquivo;
		}

		/// <summary>Drops the company's file from memory; the next read comes from the disk.</summary>
		public void LimpaCache(AbreEmpresaResult empresa)
		{
			// Removes only this instance's file for that company; the other two instances keep
			// their caches.
			cache.Remove(ArquivoEmpresa(empresa, arquivo));
		}

		public Funcionario[] Busca(AbreEmpresaResult empresa)
		{
			return (Funcionario[])cache[ArquivoEmpresa(empresa, arquivo)].GetAll(typeof(Funcionario));
		}

		/// <summary>The employees that the filter accepts (all without one).</summary>
		public Funcionario[] Busca(AbreEmpresaResult empresa, FuncionarioFiltro filtro)
		{
			Funcionario[] funcionarios = Busca(empresa);
			// Inactive branches are dropped first unless the filter asks to include them. For
			// example, with branch 1 active and branch 2 inactive, an employee with IdFilial 2 is
			// removed, while one whose IdFilial matches no branch stays. filtro.Atende then
			// decides for each remaining employee.
			if (filtro != null && !filtro.IncluirFiliaisInativas)
			{
				Filial[] inativas = System.Array.FindAll(FilialDataService.Instance.Busca(empresa), f => f.Inativa);
				funcionarios = System.Array.FindAll(funcionarios, f => !System.Array.Exists(inativas, i => i.Id == f.IdFilial));
			}
			return filtro == null ? funcionarios : System.Array.FindAll(funcionarios, filtro.Atende);
		}

		public Funcionario Le(AbreEmpresaResult empresa, uint id)
		{
			// Returns what the cache holds for the id, cast to Funcionario. The overload taking
			// obrigatorio turns a null result into an error.
			return (Funcionario)cache[ArquivoEmpresa(empresa, arquivo)].Get(id);
		}

		public void Grava(AbreEmpresaResult empresa, Funcionario funcionario)
		{
			// Saved under the current Id; with Id 0, EhInclusao reports the record as new.
			cache[ArquivoEmpresa(empresa, arquivo)].Save(funcionario.Id, funcionario);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			// The bool is the cache's own result of deleting that id.
			return cache[ArquivoEmpresa(empresa, arquivo)].Delete(id);
		}

		/// <summary>The employee; when obrigatorio, a missing one is an error instead of null.</summary>
		public Funcionario Le(AbreEmpresaResult empresa, uint id, bool obrigatorio)
		{
			// With obrigatorio false, a missing employee comes back as null, as in the
			// two-argument Le.
			Funcionario funcionario = Le(empresa, id);
			if (funcionario == null && obrigatorio)
				throw new WK.WKConsistenciaException(String.Format("Empregado {0} não cadastrado.", id));
			return funcionario;
		}
	}
}
