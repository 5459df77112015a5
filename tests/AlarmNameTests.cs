/*
 * Checks that casting numeric alarm codes, written in hex or decimal, to ESrmAlarm and ESrgvAlarm
 * gives the expected member names.
 */
using Xunit;

namespace miriDex.Tests
{
    public class AlarmNameTests
    {
        [Fact]
        public void DeviceAlarmCodesNameTheirAlarms()
        {
            Assert.Equal("行走变频器故障", ((ESrmAlarm)0x12D).ToString());
            Assert.Equal("行走马达保护器未正常工作", ((ESrmAlarm)0x12E).ToString());
            Assert.Equal("放货堆垛机无货", ((ESrmAlarm)102).ToString());
            Assert.Equal("任务地址错误", ((ESrgvAlarm)113).ToString());
            // The same name sits under a different code in each enum.
            Assert.Equal("行走变频器故障", ((ESrgvAlarm)20).ToString());
            Assert.Equal("控制柜急停按下", ((ESrgvAlarm)1).ToString());
        }
    }
}
