using System;
using System.Collections.Generic;
using System.Linq;
using WK;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.eSocial;
using ELDETEC.Radar.eSocial.Biz;
using ELDETEC.Radar.eSocial.Registros;

namespace ELDETEC.Radar.Folha.eSocial
{
	/// <summary>
	/// Brings events sent to the eSocial elsewhere, with their processing, into the company's records:
	/// each event joins the record of its layout, worker and period (a new one when there is none) as
	/// processed with its receipt. GravaRegistro gathers them; GravaRegistroSimplificado saves each record.
	/// </summary>
	public class ImportacaoEventoeSocialHelper
	{
		private readonly List<RegistroeSocial> registros = new List<RegistroeSocial>();
		private RegistroeSocial[] existentes;
		private Funcionario[] funcionarios;

		public ImportacaoEventoeSocialHelper(AbreEmpresaResult empresa, TipoIdentificacaoAmbiente ambiente)
		{
			Empresa = empresa;
			RegistroeSocialBiz = new RegistroeSocialBiz(empresa);
			RegistroeSocialBiz.SetAmbienteeSocial(ambiente);
		}

		public AbreEmpresaResult Empresa { get; private set; }

		public RegistroeSocialBiz RegistroeSocialBiz { get; private set; }

		/// <summary>The records the events joined, not saved yet.</summary>
		public List<RegistroeSocial> GetRegistros()
		{
			return registros.ToList();
		}

		/// <summary>The event joins its record as processed, with the receipt of its processing.</summary>
		public void GravaRegistro(EventoeSocial evento, ProcessamentoEvento processamento)
		{
			if (string.IsNullOrEmpty(processamento.Recibo.Numero))
				throw new WKConsistenciaException("Evento '" + evento.IDEvento + "' não possui recibo de processamento.");
			VinculoeSocial vinculo = GetVinculo(evento);
			Competencia periodo = RegistroeSocial.GetTipoGrupo(evento.Tipo) == TipoGrupoRegistroeSocial.Periodico ? evento.Periodo : Competencia.MinValue;
			Func<RegistroeSocial, bool> mesmo = r => r.Tipo == evento.Tipo && r.IdRegistro == vinculo && r.Periodo == periodo;
			if (existentes == null)
				existentes = RegistroeSocialBiz.Busca(Empresa, TipoGrupoRegistroeSocial.Todos);
			RegistroeSocial registro = registros.FirstOrDefault(mesmo);
			if (registro == null)
			{
				RegistroeSocial existente = existentes.FirstOrDefault(mesmo);
				registro = existente != null ? new RegistroeSocial(existente) : new RegistroeSocial
				{
					Tipo = evento.Tipo,
					IdRegistro = vinculo,
					CodigoRegistro = vinculo.CodigoeSocial,
					Periodo = periodo,
					Empresa = Empresa.Empresa,
					IdFilial = funcionarios.First(f => f.Id == vinculo.Id).IdFilial,
					VersaoLeiaute = evento.VersaoLeiaute
				};
				registros.Add(registro);
			}
			if (registro.Eventos.Any(e => e.IDEvento == evento.IDEvento || e.NroRecibo == processamento.Recibo.Numero))
				throw new WKConsistenciaException("Evento '" + evento.IDEvento + "' já consta nos eventos da empresa.");
			registro.Eventos.Add(new EventoeSocial
			{
				IdHistorico = (ushort)(registro.Eventos.Select(e => (int)e.IdHistorico).DefaultIfEmpty(0).Max() + 1),
				Tipo = evento.Tipo,
				Status = StatusRegistroeSocial.Processado,
				DataGeracao = processamento.DataProcessamento != DateTime.MinValue ? processamento.DataProcessamento : DateTimeHelper.Now,
				IDEvento = evento.IDEvento,
				NroRecibo = processamento.Recibo.Numero,
				OperacaoeSocial = evento.OperacaoeSocial,
				VersaoLeiaute = evento.VersaoLeiaute
			});
		}

		/// <summary>Saves the record as it is (no event is generated for it).</summary>
		public void GravaRegistroSimplificado(ref RegistroeSocial registro)
		{
			RegistroeSocialBiz.GravaRegistro(ref registro, null);
		}

		/// <summary>The company's worker of the event: by its matricula (the employee's code), else by its CPF.</summary>
		private VinculoeSocial GetVinculo(EventoeSocial evento)
		{
			if (funcionarios == null)
				funcionarios = new FuncionarioBiz(Empresa).Busca();
			string matricula = evento.Arquivo == null ? string.Empty : evento.Arquivo.GetValor("matricula");
			string cpf = evento.Arquivo == null ? string.Empty : evento.Arquivo.GetValor("cpfTrab");
			Funcionario funcionario = funcionarios.FirstOrDefault(f => matricula.Length > 0 && f.Codigo.ToString() == matricula)
				?? funcionarios.FirstOrDefault(f => cpf.Length > 0 && f.CPF == cpf);
			if (funcionario == null)
				throw new WKConsistenciaException(string.Format("Trabalhador do evento '{0}' (matrícula '{1}', CPF '{2}') não encontrado na empresa.", evento.IDEvento, matricula, cpf));
			return new VinculoeSocial(funcionario.Id, TipoIdRegistroeSocial.Funcionario);
		}
	}
}
