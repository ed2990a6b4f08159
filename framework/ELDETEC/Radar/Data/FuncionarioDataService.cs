using System;
using System.Globalization;
using System.Xml;
using WK.Xml;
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
			protected override Funcionario Le(XmlNode node)
			{
				Funcionario funcionario = new Funcionario();
				funcionario.Id = uint.Parse(XmlDeserializer.GetSafeAttribute(node, "id", "0"), CultureInfo.InvariantCulture);
				funcionario.Codigo = uint.Parse(XmlDeserializer.GetSafeAttribute(node, "codigo", "0"), CultureInfo.InvariantCulture);
				funcionario.Nome = XmlDeserializer.GetSafeAttribute(node, "nome", "");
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
				funcionario.DependentesIRRF = (byte)XmlDeserializer.GetSafeIntAttribute(node, "dependentesIRRF");
				funcionario.Sexo = XmlDeserializer.GetSafeEnumAttribute(node, "sexo", TipoSexo.Masculino);
				funcionario.CodigoCategoria = XmlDeserializer.GetSafeUshortAttribute(node, "categoria");
				funcionario.CodigoVinculo = XmlDeserializer.GetSafeUshortAttribute(node, "vinculo");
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
				if (funcionario.DataDemissao == DateTime.MinValue)
					XmlSerializer.RemoveAttribute(node, "demissao");
				else
					XmlSerializer.UpdateAttribute(node, "demissao", funcionario.DataDemissao);
				XmlSerializer.UpdateAttribute(node, "estagiario", funcionario.Estagiario);
				// Os dados de registro só entram no arquivo quando informados.
				if (funcionario.NumeroFicha != 0) XmlSerializer.UpdateAttribute(node, "ficha", funcionario.NumeroFicha);
				if (!string.IsNullOrEmpty(funcionario.PisPasep)) XmlSerializer.UpdateAttribute(node, "pis", funcionario.PisPasep);
				if (funcionario.IdDepartamento != 0) XmlSerializer.UpdateAttribute(node, "departamento", funcionario.IdDepartamento);
				if (funcionario.IdCentroCusto != 0) XmlSerializer.UpdateAttribute(node, "centroCusto", funcionario.IdCentroCusto);
				if (funcionario.IdCargo != 0) XmlSerializer.UpdateAttribute(node, "cargo", funcionario.IdCargo);
				if (funcionario.IdSindicato != 0) XmlSerializer.UpdateAttribute(node, "sindicato", funcionario.IdSindicato);
				if (funcionario.IdLocalNascimento != 0) XmlSerializer.UpdateAttribute(node, "localNascimento", funcionario.IdLocalNascimento);
				if (funcionario.IdFormaPagamento != 0) XmlSerializer.UpdateAttribute(node, "formaPagamento", funcionario.IdFormaPagamento);
				if (funcionario.CodigoBanco != 0) XmlSerializer.UpdateAttribute(node, "banco", funcionario.CodigoBanco);
				if (funcionario.IdConselho != 0) XmlSerializer.UpdateAttribute(node, "conselho", funcionario.IdConselho);
				if (funcionario.Endereco.IdCidade != 0) XmlSerializer.UpdateAttribute(node, "cidade", funcionario.Endereco.IdCidade);
				if (funcionario.Salario != 0) XmlSerializer.UpdateAttribute(node, "salario", funcionario.Salario);
				if (funcionario.TipoSalario != TipoSalario.Mensalista) XmlSerializer.UpdateAttribute(node, "tipoSalario", funcionario.TipoSalario);
				if (funcionario.DependentesIRRF != 0) XmlSerializer.UpdateAttribute(node, "dependentesIRRF", funcionario.DependentesIRRF);
				if (funcionario.Sexo != TipoSexo.Masculino) XmlSerializer.UpdateAttribute(node, "sexo", funcionario.Sexo);
				if (funcionario.CodigoCategoria != 0) XmlSerializer.UpdateAttribute(node, "categoria", funcionario.CodigoCategoria);
				if (funcionario.CodigoVinculo != 0) XmlSerializer.UpdateAttribute(node, "vinculo", funcionario.CodigoVinculo);
			}

			protected override bool EhInclusao(Funcionario funcionario)
			{
				return funcionario.Id == 0;
			}

			protected override void SetId(Funcionario funcionario, long id)
			{
				funcionario.Id = (uint)id;
			}
		}

		private static FuncionarioDataService instance;

		public static FuncionarioDataService Instance
		{
			get { return instance ?? (instance = new FuncionarioDataService()); }
		}

		private readonly XmlObjectCacheAllControl cache;

		private FuncionarioDataService()
		{
			cache = new XmlObjectCacheAllControl(new FuncionarioCacheAssistant(), "funcionarios", "funcionario", "id");
		}

		public Funcionario[] Busca(AbreEmpresaResult empresa)
		{
			return (Funcionario[])cache[ArquivoEmpresa(empresa, "funcionarios.xml")].GetAll(typeof(Funcionario));
		}

		public Funcionario Le(AbreEmpresaResult empresa, uint id)
		{
			return (Funcionario)cache[ArquivoEmpresa(empresa, "funcionarios.xml")].Get(id);
		}

		public void Grava(AbreEmpresaResult empresa, Funcionario funcionario)
		{
			cache[ArquivoEmpresa(empresa, "funcionarios.xml")].Save(funcionario.Id, funcionario);
		}

		public bool Exclui(AbreEmpresaResult empresa, uint id)
		{
			return cache[ArquivoEmpresa(empresa, "funcionarios.xml")].Delete(id);
		}

		/// <summary>The employee; when obrigatorio, a missing one is an error instead of null.</summary>
		public Funcionario Le(AbreEmpresaResult empresa, uint id, bool obrigatorio)
		{
			Funcionario funcionario = Le(empresa, id);
			if (funcionario == null && obrigatorio)
				throw new WK.WKConsistenciaException(String.Format("Empregado {0} não cadastrado.", id));
			return funcionario;
		}
	}
}
