/*
 * Snapshot of collected hardware and OS facts: disk sizes are signed 64-bit fields, while Windows
 * version, disk type and monitor resolution are unsigned 32-bit.
 */
using System;

namespace ZALBETIADadosConversor
{
    public class DadosColetaHardware
    {
        public String MacAddress;
        public Int64 TamanhoTotalDisco;
        public Int64 TamanhoDisponivelDisco;
        public UInt32 VersaoWindowsMajor;
        public UInt32 VersaoWindowsMinor;
        public UInt32 VersaoWindowsBuild;
        public UInt32 TipoDisco;
        public UInt32 ResolucaoMonitorX;
        public UInt32 ResolucaoMonitorY;
        public bool WindowsServer;
        public bool Servidor;
    }
}
