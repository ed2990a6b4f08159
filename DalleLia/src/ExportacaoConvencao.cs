/*
 * Exports collective conventions. The base reflection export supplies the records, which are
 * narrowed to employee unions that have at least one convention. Two subclasses then map field
 * codes to values. Night-shift end times of a day or more are wrapped back into one day. The
 * night-hour proportion becomes a flag. Benefit incidences are written as a job's used code, or as
 * employee codes joined by the current format's list separator. The map from employee id to code
 * is loaded on the first lookup and reused for the rest of the exporter's life.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WK;
using WK.Importacao;
using ELDETEC.Radar;
using ELDETEC.Radar.Biz;
using ELDETEC.Radar.Objetos;
using ELDETEC.Radar.Importacao;

namespace DalleLia
{
    public class ExportacaoConvencao : ExportacaoReflection
    {
        private CargoBiz cargoBiz;
        private FuncionarioBiz funcionarioBiz;

        /// <summary>
        /// Maps each employee's internal Id to its Codigo. It stays null until the first
        /// GetCodigoFuncionario call, and this class builds it only once.
        /// </summary>
        private Dictionary<uint, uint> Funcionarios { get; set; }

        public ExportacaoConvencao(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
            cargoBiz = new CargoBiz(RadarInstance.EmpresaAtual);
            funcionarioBiz = new FuncionarioBiz(RadarInstance.EmpresaAtual);
        }

        /// <summary>
        /// Gives the employee code for an internal id, or 0 when the id is unknown. On the first
        /// call it loads every simplified employee into the map; if an Id repeats, the later entry
        /// wins.
        /// </summary>
        public uint GetCodigoFuncionario(uint id)
        {
            if (Funcionarios == null)
            {
                Funcionarios = new Dictionary<uint, uint>();
                foreach (FuncionarioSimplificado funcionario in funcionarioBiz.BuscaSimplificado())
                    Funcionarios[funcionario.Id] = funcionario.Codigo;
            }
            if (Funcionarios.ContainsKey(id))
                return Funcionarios[id];
            return 0;
        }

        /// <summary>
        /// Keeps only SindicatoEmpregados records that have at least one collective convention.
        /// OfType drops patronal unions and any other type, and the result is cast back to object
        /// to fit the base signature.
        /// </summary>
        protected override object[] BuscaRegistros()
        {
            return ((object[])base.BuscaRegistros()).OfType<SindicatoEmpregados>()
                                                    .Where(x => x.ConvencoesColetivas.Any())
                                                    .Cast<object>()
                                                    .ToArray();
        }
        
        /// <summary>
        /// Null tells the caller to fall back to the default reflection value. An IncidenciaCargo
        /// whose job cannot be read falls through to the employee check and then to null. An
        /// IncidenciaEmpregado always yields a string: employees with no code are skipped. For
        /// example, ids 7 and 9, where only 7 maps to code 101, give "101"; if none map, the result
        /// is an empty string.
        /// </summary>
        protected object GetValorIncidencia(object objeto)
        {
            IncidenciaCargo incidenciaCargo = objeto as IncidenciaCargo;
            if (incidenciaCargo != null)
            {
                ushort idCargo = incidenciaCargo.IdCargo;
                Cargo cargo = cargoBiz.Le(idCargo);
                if (cargo != null)
                    return cargo.CodigoUtilizado;
            }

            IncidenciaEmpregado incidenciaEmpregado = objeto as IncidenciaEmpregado;
            if (incidenciaEmpregado != null)
            {
                List<uint> ids = new List<uint>();
                foreach (uint idEmpregado in incidenciaEmpregado.IdsEmpregados)
                {
                    uint cod = GetCodigoFuncionario(idEmpregado);
                    if (cod != 0)
                        ids.Add(cod);
                }

                return String.Join(FormatoAtual.CaractereSeparadorLista.ToString(), ids);
            }

            return null;
        }
    }

    /// <summary>
    /// Field codes used by the FP layout.
    /// </summary>
    class ExportacaoConvencaoFP : ExportacaoConvencao
    {
        public ExportacaoConvencaoFP(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
        {
            ushort codigo = campo.Codigo;
            switch (codigo)
            {
                case 30:
                    ConvencaoColetiva convencao = (ConvencaoColetiva)objeto;
                    // An end time of a day or more means it falls after midnight. One day is
                    // subtracted, so 1 day 05:00 exports as 05:00; 23:59 passes through unchanged.
                    if (convencao.FimHorarioNoturno.Ticks >= TimeSpan.TicksPerDay)
                        return new Hora(convencao.FimHorarioNoturno.Subtract(new TimeSpan(TimeSpan.TicksPerDay)));
                    return new Hora(convencao.FimHorarioNoturno);
                case 31:
                    // The flag is true only when the proportion is exactly 1. If objeto is null,
                    // the cast gives null and the field falls back to the base value.
                    ConvencaoColetiva convencao2 = (ConvencaoColetiva)objeto;
                    if (convencao2 != null)
                        return ImportacaoReflectionHelper.ObjectToString(convencao2.ProporcaoHoraNoturna == 1D, 2);
                    return base.GetValorReflection(objeto, campo);

                #region BENEFÍCIOS
                // Benefit clause fields that carry an incidence. When GetValorIncidencia returns
                // null, the base reflection value is used.
                case 4133:
                case 4273:
                case 4393:
                case 4593:
                case 4673:
                case 4833:
                case 4963:
                case 5063:
                case 5193:
                case 5233:
                case 5363:
                case 5423:
                case 40113:
                case 44103:
                    return GetValorIncidencia(objeto) ?? base.GetValorReflection(objeto, campo);
                #endregion
                default:
                    return base.GetValorReflection(objeto, campo);
            }
        }
    }

    /// <summary>
    /// Field codes used by the PN layout. It has the same night-end handling, under different
    /// codes.
    /// </summary>
    class ExportacaoConvencaoPN : ExportacaoConvencao
    {
        public ExportacaoConvencaoPN(CampoDisponivelReflection[] camposDisponiveis, string tipoObjeto, string tipoBiz)
            : base(camposDisponiveis, tipoObjeto, tipoBiz)
        {
        }

        protected override object GetValorReflection(object objeto, CampoDisponivelReflection campo)
        {
            ushort codigo = campo.Codigo;
            switch (codigo)
            {
                case 24:
                    ConvencaoColetiva convencao = (ConvencaoColetiva)objeto;
                    if (convencao.FimHorarioNoturno.Ticks >= TimeSpan.TicksPerDay)
                        return new Hora(convencao.FimHorarioNoturno.Subtract(new TimeSpan(TimeSpan.TicksPerDay)));
                    return new Hora(convencao.FimHorarioNoturno);
                case 25:
                    // Here any nonzero proportion exports as true, unlike the FP layout, which
                    // requires exactly 1.
                    return ((ConvencaoColetiva)objeto).ProporcaoHoraNoturna != 0;
                #region BENEFÍCIOS
                case 5043:
                    return GetValorIncidencia(objeto) ?? base.GetValorReflection(objeto, campo);
                #endregion
                default:
                    return base.GetValorReflection(objeto, campo);
            }
        }
    }
}
