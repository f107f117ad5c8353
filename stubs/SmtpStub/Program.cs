// Runs the local stand-in for the mail server until the process is killed.
// Usage: SmtpStub.exe [port] [folder]   (defaults: 2525 and "mail")
using System;
using System.Threading;

namespace SmtpStub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            string folder = args.Length > 1 ? args[1] : "mail";
            var server = new SmtpServer(port, folder);
            server.Start();
            Console.WriteLine("SmtpStub listening on 127.0.0.1:{0}, writing to {1}", server.Port, server.Folder);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
