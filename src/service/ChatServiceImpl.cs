/*
 * Implements the chat contract: the socket.io start call only writes its three query values to the
 * console and returns no body, while login returns status 0 and a fixed message for any
 * credentials.
 */
using System;
using vs.com.galretro.tewc.server.itf;
using vs.com.galretro.tewc.server.model;
using System.ServiceModel.Web;

namespace vs.com.galretro.tewc.server.service
{
    public class ChatServiceImpl : ITEWC_ChatAPI
    {
        public void SIO_start(string EIO, string transport, string t)
        {
            Console.WriteLine("EIO = {0}, transport = {1}, t = {2}", EIO, transport, t);
        }

        public CallResult login(string id, string password)
        {
            return new CallResult(0, "登入成功");
        }
    }
}
