// Stand-in for the RGV controller, not the real one: IRgvService over the in-memory state of each RGV.
using System.Collections.Concurrent;
using System.Threading.Tasks;
using miriDex.rgvSrm;

namespace miriDex.DeviceServices
{
    public class RgvService : IRgvService
    {
        readonly ConcurrentDictionary<int, Device> rgvs = new ConcurrentDictionary<int, Device>();

        Device Rgv(int rgvId) => rgvs.GetOrAdd(rgvId, _ => new Device());

        public int SendRgvTask(int deviceId, int taskId, int sourcePlace, int toPlace, int taskType, int palletType, int fatherid)
            => Rgv(deviceId).Take(taskId, sourcePlace.ToString(), toPlace.ToString(), taskType, palletType, fatherid);
        public int SendRgvDelete(int rgvId) => Rgv(rgvId).Delete();
        public int SendRgvRlsAlert(int rgvId) => Rgv(rgvId).ReleaseAlarm();
        public bool SendRgvFinishConfirm(int rgvId) => Rgv(rgvId).Confirm();
        public string GetRgvInfo(int rgvId) => "RGV " + rgvId + ": " + Rgv(rgvId);
        public bool IsTaskFinish(int rgvId) => Rgv(rgvId).Finished;
        public int SendRgvStop(int rgvId) => Rgv(rgvId).Stop((int)ESrgvAlarm.上位机下发急停命令);
        public bool IsRgvReady(int rgvId) => Rgv(rgvId).Ready;
        public int FinishTask(int rgvId) => Rgv(rgvId).Finish();
        public long GetRgvPosation(int rgvId) => long.Parse(Rgv(rgvId).Position);
        public bool ChangeUseful(int rgvId) => Rgv(rgvId).Useful = !Rgv(rgvId).Useful;

        public Task<int> SendRgvTaskAsync(int deviceId, int taskId, int sourcePlace, int toPlace, int taskType, int palletType, int fatherid)
            => Task.FromResult(SendRgvTask(deviceId, taskId, sourcePlace, toPlace, taskType, palletType, fatherid));
        public Task<int> SendRgvDeleteAsync(int rgvId) => Task.FromResult(SendRgvDelete(rgvId));
        public Task<int> SendRgvRlsAlertAsync(int rgvId) => Task.FromResult(SendRgvRlsAlert(rgvId));
        public Task<bool> SendRgvFinishConfirmAsync(int rgvId) => Task.FromResult(SendRgvFinishConfirm(rgvId));
        public Task<string> GetRgvInfoAsync(int rgvId) => Task.FromResult(GetRgvInfo(rgvId));
        public Task<bool> IsTaskFinishAsync(int rgvId) => Task.FromResult(IsTaskFinish(rgvId));
        public Task<int> SendRgvStopAsync(int rgvId) => Task.FromResult(SendRgvStop(rgvId));
        public Task<bool> IsRgvReadyAsync(int rgvId) => Task.FromResult(IsRgvReady(rgvId));
        public Task<int> FinishTaskAsync(int rgvId) => Task.FromResult(FinishTask(rgvId));
        public Task<long> GetRgvPosationAsync(int rgvId) => Task.FromResult(GetRgvPosation(rgvId));
        public Task<bool> ChangeUsefulAsync(int rgvId) => Task.FromResult(ChangeUseful(rgvId));
    }
}
