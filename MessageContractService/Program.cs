/*
 * Hosts StudentService with WCF, announces its first base address, and closes the host after one
 * input line.
 */
using System;
using System.ServiceModel;

namespace MessageContractService
{
    class Program
    {
        static void Main(string[] args)
        {
            ServiceHost host = new ServiceHost(typeof(StudentService));
            host.Open();
            Console.WriteLine("Listening on " + host.BaseAddresses[0]);
            Console.ReadLine();
            host.Close();
        }
    }
}
