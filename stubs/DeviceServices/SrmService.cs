// Stand-in for the stacker-crane controller, not the real one: ISrmService over the in-memory state of each crane.
using System.Collections.Concurrent;
using System.Threading.Tasks;
using miriDex.srmSer;

namespace miriDex.DeviceServices
{
    public class SrmService : ISrmService
    {
        readonly ConcurrentDictionary<int, Device> srms = new ConcurrentDictionary<int, Device>();

        Device Srm(int srmId) => srms.GetOrAdd(srmId, _ => new Device());

        public string GetSrmInfo(int srmId) => "SRM " + srmId + ": " + Srm(srmId);
        public int SendSrmDelete(int srmId) => Srm(srmId).Delete();
        public int SendSrmTaskFinishConfirm(int srmId) => Srm(srmId).Confirm() ? 1 : 0;
        public int SendSrmEStop(int srmId) => Srm(srmId).Stop((int)ESrmAlarm.软急停触发);
        public int SendSrmMove(int srmId, int taskId, string toPlace, int command, int palletType, int taskFather)
            => Srm(srmId).Take(taskId, Srm(srmId).Position, toPlace, command, palletType, taskFather);
        public int SendSrmTask(int srmId, int taskId, string sourcePlace, string toPlace, int pallet, int taskFather)
            => Srm(srmId).Take(taskId, sourcePlace, toPlace, 0, pallet, taskFather);
        public void SrmRlsAlert(int srmId) => Srm(srmId).ReleaseAlarm();
        public int IsTaskFinish(int srmId) => Srm(srmId).Finished ? 1 : 0;
        public bool IsReady(int srmId) => Srm(srmId).Ready;
        public int FinishTask(int srmId) => Srm(srmId).Finish();
        public bool IsNotAlarm(int srmId) => Srm(srmId).Alarm == 0;

        // Deletes the crane's task and answers the main task it belonged to (0 where the crane had none).
        public DeleteMainTaskResponse DeleteMainTask(DeleteMainTaskRequest request)
        {
            var srm = Srm(request.srmId);
            return new DeleteMainTaskResponse(srm.Delete() == 1 ? srm.FatherId : 0);
        }

        public Task<string> GetSrmInfoAsync(int srmId) => Task.FromResult(GetSrmInfo(srmId));
        public Task<int> SendSrmDeleteAsync(int srmId) => Task.FromResult(SendSrmDelete(srmId));
        public Task<int> SendSrmTaskFinishConfirmAsync(int srmId) => Task.FromResult(SendSrmTaskFinishConfirm(srmId));
        public Task<int> SendSrmEStopAsync(int srmId) => Task.FromResult(SendSrmEStop(srmId));
        public Task<int> SendSrmMoveAsync(int srmId, int taskId, string toPlace, int command, int palletType, int taskFather)
            => Task.FromResult(SendSrmMove(srmId, taskId, toPlace, command, palletType, taskFather));
        public Task<int> SendSrmTaskAsync(int srmId, int taskId, string sourcePlace, string toPlace, int pallet, int taskFather)
            => Task.FromResult(SendSrmTask(srmId, taskId, sourcePlace, toPlace, pallet, taskFather));
        public Task SrmRlsAlertAsync(int srmId)
        {
            SrmRlsAlert(srmId);
            return Task.CompletedTask;
        }
        public Task<int> IsTaskFinishAsync(int srmId) => Task.FromResult(IsTaskFinish(srmId));
        public Task<bool> IsReadyAsync(int srmId) => Task.FromResult(IsReady(srmId));
        public Task<int> FinishTaskAsync(int srmId) => Task.FromResult(FinishTask(srmId));
        public Task<DeleteMainTaskResponse> DeleteMainTaskAsync(DeleteMainTaskRequest request) => Task.FromResult(DeleteMainTask(request));
        public Task<bool> IsNotAlarmAsync(int srmId) => Task.FromResult(IsNotAlarm(srmId));
    }
}
