// 替身:代替公司的 web 服务(经纪人服务、房源市场服务)和第三方账户接口的控制台程序.
using System;
using System.Threading;

namespace MivoVik.StubServer
{
    /// <summary>
    /// 在 127.0.0.1 上启动替身服务器:端口取命令行第一个参数,默认 18731
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            int iPort = args.Length > 0 ? int.Parse(args[0]) : 18731;
            StubServer.Start(iPort);
            Console.WriteLine("http://127.0.0.1:{0}/", iPort);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
