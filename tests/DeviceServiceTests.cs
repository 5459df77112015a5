/*
 * Runs each simulated device service through its command cycle over SOAP. xUnit creates a new
 * class instance for each test, so every test gets its own freshly started DeviceServer and its
 * own channel factories. Dispose then closes those factories and stops the server. Channel builds
 * a typed client for the "/rgv", "/srm" or "/tran" endpoint. The tests check the 1/0 and
 * true/false replies at each step, including the refusals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using Microsoft.AspNetCore.Builder;
using miriDex.DeviceServices;
using miriDex.rgvSrm;
using miriDex.srmSer;
using miriDex.tranServer;
using Xunit;

namespace miriDex.Tests
{
    // Each test commands the device stand-in, hosted on a free 127.0.0.1 port, through a real WCF channel.
    public class DeviceServiceTests : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a port. The real address is read back from Urls, and
        /// Single throws unless exactly one URL is listed.
        /// </summary>
        readonly WebApplication devices = DeviceServer.Start("http://127.0.0.1:0");
        /// <summary>
        /// Keeps every factory so Dispose can close them before the server stops.
        /// </summary>
        readonly List<ICommunicationObject> factories = new List<ICommunicationObject>();

        T Channel<T>(string path)
        {
            // The path is appended as is, so it must start with "/".
            var factory = new ChannelFactory<T>(new BasicHttpBinding(), new EndpointAddress(devices.Urls.Single() + path));
            factories.Add(factory);
            return factory.CreateChannel();
        }

        public void Dispose()
        {
            factories.ForEach(factory => factory.Close());
            // Dispose is synchronous, so the asynchronous shutdown is blocked on with Wait.
            devices.DisposeAsync().AsTask().Wait();
        }

        [Fact]
        public void RgvTaskRoundTripAndRefusedSecondTask()
        {
            var rgv = Channel<IRgvService>("/rgv");
            Assert.True(rgv.IsRgvReady(2));
            Assert.Equal(1, rgv.SendRgvTask(2, 41, 101, 202, 1, 3, 40));
            // RGV 2 still holds task 41, so a second task is refused with 0.
            Assert.Equal(0, rgv.SendRgvTask(2, 42, 101, 203, 1, 3, 40));
            Assert.False(rgv.IsTaskFinish(2));
            // A finish confirm is refused until FinishTask completes the task. After that, the
            // position reads the target 202.
            Assert.False(rgv.SendRgvFinishConfirm(2));
            Assert.Equal(1, rgv.FinishTask(2));
            Assert.True(rgv.IsTaskFinish(2));
            Assert.Equal(202L, rgv.GetRgvPosation(2));
            Assert.True(rgv.SendRgvFinishConfirm(2));
            Assert.True(rgv.IsRgvReady(2));
            Assert.Contains("task none", rgv.GetRgvInfo(2));
        }

        [Fact]
        public void SrmTaskRoundTripRefusedWhileStoppedAndDeleteMainTask()
        {
            var srm = Channel<ISrmService>("/srm");
            Assert.Equal(1, srm.SendSrmEStop(1));
            Assert.False(srm.IsNotAlarm(1));
            // SendSrmEStop leaves SRM 1 in alarm, and tasks are refused until SrmRlsAlert clears
            // it.
            Assert.Equal(0, srm.SendSrmTask(1, 51, "IN-1", "01-02-03", 1, 50));
            srm.SrmRlsAlert(1);
            Assert.True(srm.IsNotAlarm(1));
            Assert.Equal(1, srm.SendSrmTask(1, 51, "IN-1", "01-02-03", 1, 50));
            Assert.Equal(0, srm.IsTaskFinish(1));
            Assert.Equal(1, srm.FinishTask(1));
            Assert.Equal(1, srm.IsTaskFinish(1));
            Assert.Equal(1, srm.SendSrmTaskFinishConfirm(1));
            Assert.True(srm.IsReady(1));

            Assert.Equal(1, srm.SendSrmMove(1, 52, "02-02-02", 3, 1, 50));
            Assert.Contains("01-02-03 -> 02-02-02", srm.GetSrmInfo(1));
            // The first delete returns 50, the last argument of SendSrmMove. A second delete
            // returns 0.
            Assert.Equal(50, srm.DeleteMainTask(new DeleteMainTaskRequest(1)).DeleteMainTaskResult);
            Assert.Equal(0, srm.DeleteMainTask(new DeleteMainTaskRequest(1)).DeleteMainTaskResult);
        }

        [Fact]
        public void ConveyorGoodsRoundTripAndRefusedSecondLoad()
        {
            var tran = Channel<ISrmTranService>("/tran");
            Assert.Equal(1, tran.SendGoodsReady(12, 30, 61, 60));
            Assert.Equal(1, tran.SendGoodsReady(11, 30, 62, 60));
            // Station 12 is already loaded, so the load is refused. HasTranGoods then lists the
            // stations in ascending order, although 12 was loaded first.
            Assert.Equal(0, tran.SendGoodsReady(12, 31, 63, 60));
            Assert.Equal(new[] { 11, 12 }, tran.HasTranGoods());
            Assert.True(tran.SendGoodsSize(12, 1.5, 2, 0.5));
            Assert.True(tran.SendGoodsType(12, 4));
            // The weight comes back as the string "1.5", the first size value. The barcode "61" is
            // the third SendGoodsReady argument.
            Assert.Equal(("1.5", "61"), (tran.GetGoodsWeight(12), tran.GetGoodsBarcode(12)));
            Assert.Contains("pallet type 4, size 1.5 x 2 x 0.5", tran.GetSrmConveyorStationInfo(12));

            // A failed weight check puts station 11 on the error list, and FinishTask returns 0
            // until SendTranReset.
            Assert.True(tran.SendWeightOk(11, false));
            Assert.Equal(new[] { 11 }, tran.ErrorTranGoods());
            Assert.Equal(0, tran.FinishTask(11));
            Assert.Equal(1, tran.SendTranReset(11));
            Assert.Empty(tran.ErrorTranGoods());
            Assert.True(tran.ClearTranGoods(11));

            Assert.Equal(0, tran.IsPassed(12));
            Assert.Equal(1, tran.FinishTask(12));
            Assert.Equal(1, tran.IsPassed(12));
            Assert.Empty(tran.HasTranGoods());
            // Once passed, station 12 is empty. After SendTranDelete it accepts load 63, which was
            // refused earlier.
            Assert.Equal(1, tran.SendTranDelete(12));
            Assert.Equal(1, tran.SendGoodsReady(12, 31, 63, 60));
        }
    }
}
