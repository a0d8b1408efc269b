/*
 * Exposes two HTTP GET operations through WCF web binding with JSON responses: a socket.io
 * handshake route whose query values bind to same-named parameters, and a login route taking id
 * and password as path segments.
 */
using System;
using vs.com.galretro.tewc.server.model;

using System.ServiceModel;
using System.ServiceModel.Web;

namespace vs.com.galretro.tewc.server.itf
{
    [ServiceContract(Namespace = "http://www.chatroom.example/")]
	public interface ITEWC_ChatAPI
    {
        [OperationContract]
        [WebGet(UriTemplate = "/socket.io/?EIO={EIO}&transport={transport}&t={t}", ResponseFormat = WebMessageFormat.Json)]
        void SIO_start(String EIO, String transport, String t);

        [OperationContract]
        [WebGet(UriTemplate = "/login/{id}/{password}", ResponseFormat = WebMessageFormat.Json)]
        CallResult login(string id, string password);
    }
}
