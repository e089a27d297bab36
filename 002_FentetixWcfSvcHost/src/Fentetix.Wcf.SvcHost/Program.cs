/*
 * Hosts Service for the IService contract over basic HTTP on a fixed local port, and keeps it
 * running until Enter.
 */
using System;
using System.ServiceModel;
using Fentetix.Wcf.ExContracts;

namespace Fentetix.Wcf.ExceptionHandler
{
    class Program
    {
        static void Main(string[] args)
        {
            ServiceHost host = new ServiceHost(typeof(Service));
            host.AddServiceEndpoint(typeof(IService), new BasicHttpBinding(), "http://localhost:8000/Service");
            host.Open();
            Console.WriteLine("服务已启动，按回车键退出");
            // ReadLine blocks Main, so Close runs only after Enter is pressed.
            Console.ReadLine();
            host.Close();
        }
    }
}
