// Stand-in for the conveyor controller, not the real one: ISrmTranService over the goods that SendGoodsReady
// puts on each conveyor station. A station holds one load until it is cleared or deleted; a stop or a weight
// found not ok puts it in error until a reset. The stand-in's barcode reader reads the load's task number and
// its scale weighs at unit density (length x width x height as given by SendGoodsSize).
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using miriDex.tranServer;

namespace miriDex.DeviceServices
{
    public class TranService : ISrmTranService
    {
        public class Goods
        {
            public int EndId, TaskId, FatherId, PalletType;
            public double Length, Width, Height;
            public bool Passed;
            public string Error = "";
        }

        readonly ConcurrentDictionary<int, Goods> stations = new ConcurrentDictionary<int, Goods>();

        Goods At(int transId) => stations.TryGetValue(transId, out var goods) ? goods : null;

        static ArrayOfInt Stations(IEnumerable<int> ids)
        {
            var array = new ArrayOfInt();
            array.AddRange(ids.OrderBy(id => id));
            return array;
        }

        public int SendGoodsReady(int startId, int endId, int taskId, int fatherid)
            => stations.TryAdd(startId, new Goods { EndId = endId, TaskId = taskId, FatherId = fatherid }) ? 1 : 0;
        public ArrayOfInt HasTranGoods() => Stations(stations.Where(s => !s.Value.Passed).Select(s => s.Key));
        public ArrayOfInt ErrorTranGoods() => Stations(stations.Where(s => s.Value.Error != "").Select(s => s.Key));
        public string GetInErrorMsg(int tranId) => At(tranId)?.Error ?? "";

        public string GetSrmConveyorStationInfo(int transPlaceId)
        {
            var goods = At(transPlaceId);
            return goods == null ? $"station {transPlaceId}: empty"
                : $"station {transPlaceId}: task {goods.TaskId} (main task {goods.FatherId}) to {goods.EndId}, pallet type {goods.PalletType}, size {goods.Length} x {goods.Width} x {goods.Height}, passed {goods.Passed}";
        }

        bool Change(int transId, System.Action<Goods> change)
        {
            var goods = At(transId);
            if (goods == null)
                return false;
            change(goods);
            return true;
        }

        public bool SendGoodsSize(int transId, double length, double width, double height)
            => Change(transId, goods => { goods.Length = length; goods.Width = width; goods.Height = height; });
        public bool SendGoodsType(int transId, int palletType) => Change(transId, goods => goods.PalletType = palletType);
        public bool SendWeightOk(int transId, bool isOk) => Change(transId, goods => goods.Error = isOk ? "" : "weight not ok");

        public string GetGoodsWeight(int transId)
        {
            var goods = At(transId);
            return goods == null ? "" : (goods.Length * goods.Width * goods.Height).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        public string GetGoodsBarcode(int transId) => At(transId)?.TaskId.ToString() ?? "";
        public int IsPassed(int transId) => At(transId)?.Passed == true ? 1 : 0;

        public int SendTranStop(int transId) => Change(transId, goods => goods.Error = "stopped") ? 1 : 0;

        public int SendTranReset(int transId)
        {
            var goods = At(transId);
            if (goods == null || goods.Error == "")
                return 0;
            goods.Error = "";
            return 1;
        }

        public int SendTranDelete(int transId) => ClearTranGoods(transId) ? 1 : 0;
        public bool ClearTranGoods(int transId) => stations.TryRemove(transId, out _);

        public int FinishTask(int transId)
        {
            var goods = At(transId);
            if (goods == null || goods.Passed || goods.Error != "")
                return 0;
            goods.Passed = true;
            return 1;
        }

        // The stand-in's conveyor has no side locks or full sides of its own: freeing a side always succeeds.
        public bool UnlockTran(int east) => true;
        public bool UnFullTran(int east) => true;

        public Task<ArrayOfInt> HasTranGoodsAsync() => Task.FromResult(HasTranGoods());
        public Task<string> GetInErrorMsgAsync(int tranId) => Task.FromResult(GetInErrorMsg(tranId));
        public Task<ArrayOfInt> ErrorTranGoodsAsync() => Task.FromResult(ErrorTranGoods());
        public Task<string> GetSrmConveyorStationInfoAsync(int transPlaceId) => Task.FromResult(GetSrmConveyorStationInfo(transPlaceId));
        public Task<bool> SendGoodsSizeAsync(int transId, double length, double width, double height) => Task.FromResult(SendGoodsSize(transId, length, width, height));
        public Task<int> SendGoodsReadyAsync(int startId, int endId, int taskId, int fatherid) => Task.FromResult(SendGoodsReady(startId, endId, taskId, fatherid));
        public Task<bool> SendWeightOkAsync(int transId, bool isOk) => Task.FromResult(SendWeightOk(transId, isOk));
        public Task<string> GetGoodsWeightAsync(int transId) => Task.FromResult(GetGoodsWeight(transId));
        public Task<string> GetGoodsBarcodeAsync(int transId) => Task.FromResult(GetGoodsBarcode(transId));
        public Task<int> IsPassedAsync(int transId) => Task.FromResult(IsPassed(transId));
        public Task<int> SendTranStopAsync(int transId) => Task.FromResult(SendTranStop(transId));
        public Task<int> SendTranDeleteAsync(int transId) => Task.FromResult(SendTranDelete(transId));
        public Task<int> SendTranResetAsync(int transId) => Task.FromResult(SendTranReset(transId));
        public Task<bool> ClearTranGoodsAsync(int transId) => Task.FromResult(ClearTranGoods(transId));
        public Task<int> FinishTaskAsync(int transId) => Task.FromResult(FinishTask(transId));
        public Task<bool> SendGoodsTypeAsync(int transId, int palletType) => Task.FromResult(SendGoodsType(transId, palletType));
        public Task<bool> UnlockTranAsync(int east) => Task.FromResult(UnlockTran(east));
        public Task<bool> UnFullTranAsync(int east) => Task.FromResult(UnFullTran(east));
    }
}
