using System;
using Radar.API.Model.Core;
using System.Net;

namespace Radar.API.Connection
{
    public class WKAPIException : Exception
    {
        /// <summary>
        /// A plain field that no constructor sets, so throwers must assign it themselves.
        /// </summary>
        public HttpStatusCode StatusCode;
    }

    public interface IWKDomain<T> : IWKBaseParaRotinas where T : IWKBaseParaDados<T>
    {
        /// <summary>
        /// Taken by ref, so an implementation may replace the caller's array as well as change its
        /// elements.
        /// </summary>
        void Write(ref T[] vecData);

        void Write(ref T data);

        T[] Read(WKDMC[] vecId);

        T[] Read(UInt64[] vecId);

        T[] Read(string[] vecId);

        T Read(WKDMC id);

        T Read(UInt64 id);

        T Read(string id);

        void Delete(WKDMC[] vecId);

        void Delete(UInt64[] vecId);

        void Delete(string[] vecId);

        void Delete(string id);

        void Delete(UInt64 id);

        void Delete(WKDMC id);

        T[] Find(WKBaseFiltro filtro);

        WKDMC[] FindIds(WKBaseFiltro filtro);

#if false // pointers to structs of the native engine, which no part holds (README, "left out")
        /// <summary>
        /// Takes raw pointers, so callers need an unsafe context and must keep both targets alive
        /// for the call.
        /// </summary>
        unsafe WKDadosErro CanWrite(VALTANODadosCR_UniqueKey* pDataUniqueKey,
                                    TWKBaseParaDados* pDataCpp);
#endif

        WKDadosErro CanDelete(WKDMC id);

        void SetCurrentReadLevel(int currentReadLevel);
    }
}
