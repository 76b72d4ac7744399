/*
 * Defines one xUnit collection whose members share a single stub server fixture, and gives tests a
 * helper that pumps Windows Forms messages while it polls a condition.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MivoVik.Tests
{
    /// <summary>
    /// 所有测试同属一个集合: Mono 的 Windows Forms 一次只用一个界面线程, 共用一个替身服务器.
    /// </summary>
    [CollectionDefinition("MivoVik")]
    public class MivoVikCollection : ICollectionFixture<StubServerFixture>
    {
    }

    internal static class TestUi
    {
        /// <summary>
        /// 处理界面消息, 直到条件成立或超时.
        /// </summary>
        public static bool WaitFor(Func<bool> done, int milliseconds = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Checks once more after the loop, so a condition that became true during the last
            // sleep still counts as success.
            return done();
        }
    }
}
