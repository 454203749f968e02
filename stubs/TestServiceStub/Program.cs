// Starts the stand-in for the application server: TestServiceStub.exe [url] [upload folder].
using System;
using System.Threading;

namespace TestServiceStub
{
    static class Program
    {
        static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "http://localhost:8731/";
            string folder = args.Length > 1 ? args[1] : "Uploads";
            TestService service = new TestService(url, folder);
            service.Start();
            Console.WriteLine("Test service stand-in at {0}, uploads in {1}", url, folder);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
