/*
 * Gathers one document's data: a branch value, a web-access flag, an issue date, a description and
 * an ordered list of id/data fields. GDAddCampoDocNet appends one field at a time. GetListaCampos
 * returns the list by reference, so callers can replace it as well as edit it. Both boolean
 * accessors marshal the value as a single byte for native callers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SolsaZo;

namespace SolsaZo
{
    public class GDDocNet
    {
        private uint m_ulPonteiroFilial;
        private Boolean m_bAcessoWeb;
        /// <summary>
        /// Typed as System.ValueType, so any boxed value type is accepted; the constructor starts
        /// it as a boxed default DateTime.
        /// </summary>
        private System.ValueType m_DataEmissao;
        private string m_Descricao;
        private List<GDCampoNet> m_ListaCampos;

        public GDDocNet()
        {
            m_ulPonteiroFilial = 0;
            m_bAcessoWeb = false;

            m_Descricao = string.Empty;
            m_DataEmissao = new System.DateTime();

            m_ListaCampos = new List<GDCampoNet>();
        }

        public void GDAddCampoDocNet(EGDCampoNet idCampo, string dadosCampo)
        {
            GDCampoNet pCampo = new GDCampoNet();
            pCampo.id = idCampo;
            pCampo.dadosCampo = dadosCampo;
            // Repeated ids are kept as separate entries, in the order they were added.
            m_ListaCampos.Add(pCampo);
        }

        public ref List<GDCampoNet> GetListaCampos() { return ref m_ListaCampos; }
        public void SetFilial(uint idFilial) { m_ulPonteiroFilial = idFilial; }

        public uint GetFilial() { return m_ulPonteiroFilial; }

        public void SetAcessoWeb([MarshalAs(UnmanagedType.U1)]Boolean acessoWeb) { m_bAcessoWeb = acessoWeb; }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean GetAcessoWeb() { return m_bAcessoWeb; }

        public void SetDataEmissao(System.ValueType dataEmissao)
        {
            m_DataEmissao = dataEmissao;
        }

        public System.ValueType GetDataEmissao()
        {
            return m_DataEmissao;
        }

        public void SetDescricao(string descricao) { m_Descricao = descricao; }

        public string GetDescricao() { return m_Descricao; }        
    }
}
