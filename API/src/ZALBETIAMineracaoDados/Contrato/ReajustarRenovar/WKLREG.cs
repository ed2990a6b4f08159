/*
 * Declares payload shapes for contract cards (contracts to readjust or renew, and future billing
 * per period), for MIK assistant, user, contact, product and trial records, and for per-client
 * preview flags. The data classes are plain public fields with no behaviour. Interval adds a
 * static timer: Set starts it once, and each tick stops it, runs ValidaTerminal and starts it
 * again.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using WKMiddlewareDadosMik;

#region Namespace Contrato.ReajustarRenovar
namespace ZALBETIAMineracaoDados.Contrato.ReajustarRenovar
{
    public class Contrato
    {
        public string Codigo;
        public string Label;
        public string Indice;
        public string DataUltimaAtualizacao;
        public uint TipoIndice;
    }
    public class Card
    {
        public string Data;
        /// <summary>
        /// Reajustar and Renovar are separate lists, so one card can show contracts to readjust and
        /// to renew side by side.
        /// </summary>
        public List<Contrato> Reajustar;
        public List<Contrato> Renovar;
    }
}
#endregion Contrato.ReajustarRenovar

#region Namespace Contrato.FaturamentosFuturos

namespace ZALBETIAMineracaoDados.Contrato.FaturamentosFuturos
{
    public class DadosFaturamento
    {
        public uint Periodo;
        public uint Quantidade;
        public long Valor;
    }

    public class Card
    {
        public long ValorMax;
        public List<DadosFaturamento> Faturamentos;
    }

    public class CardDetalhado
    {
        public string Data;
        public long Valor;
        public uint Quantidade;
    }
}
#endregion Contrato.FaturamentosFuturos

namespace WKMiddlewareDadosMik
{
    public class UserWKRadar
    {
        public string id;
        public int companyId;
        public Guid userId;
        public int userWKRadarId;
    }

    public class CreateUser
    {
        public int companyId;
        public string name;
    }

    public class GetUser
    {
        public int companyId;
        public Guid id;
    }

    public class UserContact
    {
        public string userId;
        public int userContactTypeId;
        public string contact;
    }

    public class GetUserContact
    {
        public string id;
        public Guid userId;
        public int userContactTypeId;
        public string contact;
    }

    public class CreateContactType
    {
        public int code;
        public string name;
    }

    public class GetContactType
    {
        public int id;
        public int code;
        public string name;
    }

    public class ContactTypeFilter
    {
        /// <summary>
        /// The nullable code lets a filter leave the code unset, unlike CreateContactType, where
        /// code is always an int.
        /// </summary>
        public int? code;
        public string name;
    }

    public class ReadMIKAssistantType
    {
        public int id;
        public int code;
        public string name;
    }

    public class ReadPlatform
    {
        public int id;
        public int code;
        public string name;
    }

    public class CreateMIKAssistant
    {
        public int companyId;
        public int mikAssistantTypeId;
        public int platformId;
        public Guid ownerUserId;
        public string persona;
        public string Instruction;
    }

    public class ReadMIKAssistant
    {
        public Guid id;
        public int companyId;
        public int mikAssistantTypeId;
        public int platformId;
        public Guid ownerUserId;
        public string persona;
        public string Instruction;
        public string createdDate;
        public string lastDataBaseUpdate;
        public string lastDataBaseUpload;
    }

    public class MIKAssistantUser
    {
        public Guid id;
        public Guid mikAssistantId;
        public Guid userId;
    }

    public class AssistenteOpenIA
    {
        public Guid id;
        public Guid mikAssistantId;
        public string instruction;
        public string model;
    }

    public class MIKAssistantUserContactType
    {
        public Guid id;
        public string mikAssistantUserId;
        public int userContactTypeId;
    }

    public class MikAssistantExportConfiguration
    {
        public Guid id;
        /// <summary>
        /// A list of assistant type ids, so one export configuration can apply to several types;
        /// the filter below also matches by a list.
        /// </summary>
        public List<int> mikAssistantTypeId;
        public string insertDateTime;
        public string configurationName;
        public string content;
        public string rxlName;
        public string rxlContent;
        public int rxlVersion;
        public int maxRadarVersion;
    }

    public class MikAssistantExportConfigurationFilter
    {
        public List<int> mikAssistantTypeIds;
        /// <summary>
        /// Here insertDateTime is a DateTime, while the configuration stores it as a string, so
        /// comparing the two needs parsing.
        /// </summary>
        public DateTime insertDateTime;
    }

    public class ReadProduct
    {
        public int id;
        public int code;
        public string acronym;
        public string description;
    }

    public class CreateTrial
    {
        public int companyId;
        public int productId;
        public Guid creatorUserId;
    }

    public class ReadTrial
    {
        public Guid id;
        public int companyId;
        public int productId;
        public string dateStart;
        public string dateExpiration;
    }

    public class CustomerMikAssistantProduct
    {
        public int mikAssistantProductTypeCode;
        public int userQuantity;
    }

    public class MikAssistantTermsOfService
    {
        public int companyId;
        public string userId;
        public bool accepted;
    }

    public class CustomerMikAssistantMiningSchedule
    {
        public bool needMining;
    }
}
#region Namespaces PreviewFeature
public class WKRadarPreviewFeature
{
    public EWKRadarPreviewFeature TipoPreview;
    public DateTime LimitDate;
    public bool Enabled;
}
public class WKRadarPreviewFeatureEmpresa
{
    public int ClienteID;
    public List<WKRadarPreviewFeature> PreviewFeatures;
}

#endregion

public partial class Interval
{
    /// <summary>
    /// Shared by every caller; Set assigns it only while it is null, so repeated calls keep the
    /// first timer.
    /// </summary>
    protected static System.Timers.Timer m_timerInterval = null;	

	/// <summary>
	/// The interval is in milliseconds, as System.Timers.Timer expects. Only the first call has an
	/// effect: Set(30000) after Set(60000) leaves the 60-second timer running. A zero or negative
	/// value makes the Timer constructor throw ArgumentException and leaves the field null.
	/// </summary>
	public static void Set(Int32 interval)
	{
        if (m_timerInterval == null)
		{
            m_timerInterval = new System.Timers.Timer(interval);
            m_timerInterval.Elapsed += new System.Timers.ElapsedEventHandler(OnValidaTerminal);
            // AutoReset keeps Elapsed firing every interval instead of once; setting Enabled
            // already starts the timer, and Start does the same.
            m_timerInterval.AutoReset = true;
            m_timerInterval.Enabled = true;
            m_timerInterval.Start();
		}
	}
	
	/// <summary>
	/// Runs on a thread-pool thread. Stopping first keeps a slow ValidaTerminal from overlapping
	/// the next tick, and restarting resets the countdown. With 60000 ms and a 5 s check, runs fall
	/// at 60 s, 125 s and 190 s.
	/// </summary>
	protected static void OnValidaTerminal(object sender, ElapsedEventArgs evt)
	{           
        m_timerInterval.Stop();
        ValidaTerminal();		
        // If ValidaTerminal throws, this line is skipped and the timer stays stopped; Set will not
        // restart it, because the field is no longer null.
        m_timerInterval.Start();
	}
}
