/*
 * Checks how field 38 version text is parsed, and two ways an OTA update run ends in failure. The
 * second case opens a pseudo-terminal through libc, so Run writes to a real path that never
 * replies. It also checks how long Run takes to give up.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text;
using NUnit.Framework;
using AlvoVik;

namespace AlvoVik.Tests
{
    [TestFixture]
    public class FirmwareTests
    {
        /// <summary>
        /// These libc calls create the master side of a pseudo-terminal; ptsname gives the path of
        /// the other end, which is passed to Run.
        /// </summary>
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int close(int fd);

        [Test]
        public void Field38VersionsAreParsed()
        {
            // The number after V is the device version and the number after BL is the boot
            // version. A missing part, other text or null gives 0 instead of throwing.
            Assert.AreEqual(205, FirmwareServer.ParseDeviceVersion("V205 BL12"));
            Assert.AreEqual(12, FirmwareServer.ParseBootVersion("V205 BL12"));
            Assert.AreEqual(0, FirmwareServer.ParseBootVersion("V205"));
            Assert.AreEqual(0, FirmwareServer.ParseDeviceVersion("BL12"));
            Assert.AreEqual(0, FirmwareServer.ParseDeviceVersion("garbage"));
            Assert.AreEqual(0, FirmwareServer.ParseDeviceVersion(null));
            Assert.AreEqual(0, FirmwareServer.ParseBootVersion(null));
        }

        [Test]
        public void OtaFailsWhenCanceledOrNotAcknowledged()
        {
            StringBuilder log = new StringBuilder();
            OtaUpdate canceled = new OtaUpdate(1, 205);
            // Setting Cancel before Run makes it return false and log "canceled", even with
            // /dev/null as the port.
            canceled.Cancel = true;
            Assert.IsFalse(canceled.Run("/dev/null", new byte[300], s => log.AppendLine(s), null));
            StringAssert.Contains("canceled", log.ToString());

            // a pty whose other end never answers (opening it needs the ptyshim LD_PRELOAD)
            int pty = posix_openpt(0x102);   // O_RDWR | O_NOCTTY
            // Both grantpt and unlockpt must succeed before Run can open the path that ptsname
            // returns.
            Assert.IsTrue(pty >= 0 && grantpt(pty) == 0 && unlockpt(pty) == 0);
            try
            {
                Stopwatch sw = Stopwatch.StartNew();
                int last = -1;
                Assert.IsFalse(new OtaUpdate(1, 205).Run(Marshal.PtrToStringAnsi(ptsname(pty)), new byte[300], s => log.AppendLine(s), p => last = p));
                Assert.Less(sw.ElapsedMilliseconds, 12000);   // 4 attempts of 2 s, then give up
                // The progress callback ends at 0, so no progress was reported past the start.
                Assert.AreEqual(0, last);
                StringAssert.Contains("did not acknowledge", log.ToString());
            }
            finally { close(pty); }
        }
    }
}
