/*
 * Request and configuration shapes for checking, creating and listing tokens. Each request nests
 * the same WKRadarMachineData block of host name, machine GUID, MAC address and database path, so
 * one machine description serves every request type.
 */
using System;
using System.Collections.Generic;

namespace ZALBETIADadosControleBaseDados
{
    public class WKRadarMachineData
    {
        public String HostName;
        public String MachineGuid;
        public String MacAddress;
        public String DataBasePath; //Base de Dados
    }

    public class WKRadarCheckToken
    {
        public Int32 EmpresaId;
        public String Token;
        /// <summary>
        /// An unsigned 64-bit field, so it cannot hold negative values.
        /// </summary>
        public ulong HashRazaoSocial;
        public WKRadarMachineData MachineData;
    }

    public class WKRadarDataBaseProduction
    {
        public Int32 EmpresaId;
        public String Token;
        public ulong HashRazaoSocial;
        public WKRadarMachineData MachineData;
    }

    public class WKRadarCreateToken
    {
        public Int32 EmpresaId;
        public WKRadarMachineData MachineData;
    }

    public class WKRadarBiro
    {
        public ulong HashRazaoSocial;
        public WKRadarMachineData MachineData;
    }

    public class WKRadarCreateTokenBiro
    {
        public Int32 EmpresaId;
        public String TokenGuidBiroMaster;
        /// <summary>
        /// One entry per biro, each with its own hash and machine data, all sharing this request's
        /// EmpresaId and master token GUID.
        /// </summary>
        public List<WKRadarBiro> Biros;
    }

    public class WKRadarTokenBiroData
    {
        public String Token;
        public ulong Hash;
        public String LocalBaseDados;
    }

    public class WKRadarTokenBiroConfig
    {
        public bool LiberacaoTemporaria;
        public List<WKRadarTokenBiroData> Tokens;
    }
}
