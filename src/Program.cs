/*
 * Hosts ChatServiceImpl over HTTP at the first argument's URL, or localhost port 8080, until a
 * console line arrives.
 */
using System;
using System.ServiceModel.Web;
using vs.com.galretro.tewc.server.service;

namespace vs.com.galretro.tewc.server
{
    public class Program
    {
        public static void Main(string[] args)
        {
            WebServiceHost host = new WebServiceHost(typeof(ChatServiceImpl), new Uri(args.Length > 0 ? args[0] : "http://localhost:8080/"));
            host.Open();
            Console.WriteLine("Listening on {0}", host.BaseAddresses[0]);
            // Blocks until Enter, which closes the host.
            Console.ReadLine();
            host.Close();
        }
    }
}
