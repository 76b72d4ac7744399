/*
 * Starts the stub server once for the collection on a free loopback port and points the program's
 * three static service addresses at it; Dispose stops the server when the collection is done.
 */
using System;
using System.Net;
using System.Net.Sockets;
using MivoVik.ManageCenter;

namespace MivoVik.Tests
{
    /// <summary>
    /// 在本机空闲端口上启动替身服务器,并把程序的服务地址指向它
    /// </summary>
    public class StubServerFixture : IDisposable
    {
        #region 字段
        /// <summary>
        /// 替身服务器的测试账户
        /// </summary>
        public const string LoginName = "demo";

        /// <summary>
        /// 测试账户的密码
        /// </summary>
        public const string Password = "demo123";
        #endregion

        #region 构造函数
        /// <summary>
        /// 取一个空闲端口启动服务器,设置服务地址
        /// </summary>
        public StubServerFixture()
        {
            // Port 0 makes the system pick a free port; the probe is stopped so the stub can bind
            // that same port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            this.Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            this.Server = MivoVik.StubServer.StubServer.Start(this.Port);
            // These values are what tests that swap an address put back in their finally blocks.
            ServiceUrl.MarketServiceUrl = this.BaseUrl + "MivoVik_ShareHouseInfo.asmx";
            ServiceUrl.BorkerServiceUrl = this.BaseUrl + "MivoVik_MyHouseInfo.asmx";
            ServiceUrl.AccountApiUrl = this.BaseUrl + "api/";
        }
        #endregion

        #region 属性
        /// <summary>
        /// 服务器端口
        /// </summary>
        public int Port { get; private set; }

        /// <summary>
        /// 服务器地址,如 http://127.0.0.1:PORT/
        /// </summary>
        public string BaseUrl
        {
            // Built on every read from Port, so it always matches the port the stub was started
            // on.
            get { return string.Format("http://127.0.0.1:{0}/", this.Port); }
        }

        /// <summary>
        /// 运行中的替身服务器
        /// </summary>
        public MivoVik.StubServer.StubServer Server { get; private set; }
        #endregion

        #region 方法
        /// <summary>
        /// 停止服务器
        /// </summary>
        public void Dispose()
        {
            // Runs once after the last test in the collection, since xUnit disposes collection
            // fixtures at that point.
            this.Server.Stop();
        }
        #endregion
    }
}
