using System;
using System.Linq;
using BelraLin.Lib.IpUdp;
using BelraLin.Lib.IOMsg;
using Xunit;

namespace BelraLin.Tests
{
    /// <summary>
    /// One exchange per shape through the real IpUdp on loopback against the device stand-in.
    /// </summary>
    public class DeviceTests
    {
        [Fact]
        public void SysInfoAnswersWithTheVersions()
        {
            using (var device = new Device())
            {
                var cmd = new xCmd_Get_Sys_Info();
                Assert.True(device.Com.MsgSndRcv(cmd));
                Assert.Equal("AriesBB 1.0", cmd.BootloaderVersion);
                Assert.Equal("AriesMB 1.0", cmd.FirmwareVersion);
            }
        }

        [Fact]
        public void ParametersWrittenComeBackThroughParRead()
        {
            using (var device = new Device())
            {
                byte[] seg = Enumerable.Range(1, 16).Select(i => (byte)i).ToArray();
                Assert.True(device.Com.MsgSndRcv(new xCmd_Par_Init()));
                Assert.True(device.Com.MsgSndRcv(new xCmd_Par_Prog(144, seg)));

                // Index 128 asks for the 128-byte segment from address 128, so the 16 bytes
                // written at 144 are expected at offset 144 - 128 = 16, and offset 0 is expected
                // to read 0 after Par_Init.
                var read = new xCmd_Par_Read() { Index = 128 };
                Assert.True(device.Com.MsgSndRcv(read, milliseconds: 500, retry: 1));
                Assert.Equal(128, read.RxParamsSegment.Length);
                Assert.Equal(seg, read.RxParamsSegment.Skip(16).Take(16).ToArray());
                Assert.Equal(0, read.RxParamsSegment[0]);
            }
        }

        /// <summary>
        /// No device is started here: Open must fail on the port text alone and leave the link
        /// closed, and Close is still called afterwards.
        /// </summary>
        [Fact]
        public void OpenOfAPortThatIsNoNumberReturnsFalse()
        {
            var com = new IpUdp(IntPtr.Zero);
            Assert.False(com.Open("127.0.0.1", "porta"));
            Assert.False(com.IsOpen());
            com.Close();
        }
    }
}
