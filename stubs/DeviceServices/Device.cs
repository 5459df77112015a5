// Stand-in for the device controllers, not the real ones: the in-memory state of one RGV or stacker crane.
// A device holds one task at a time: it takes a task only when ready, the task stays unfinished until
// FinishTask, and is let go by a finish confirm or a delete. A stop raises an alarm until it is released.
namespace miriDex.DeviceServices
{
    public class Device
    {
        public int? TaskId;
        public string SourcePlace, ToPlace, Position = "0";
        public int TaskType, PalletType, FatherId, Alarm;
        public bool Finished, Useful = true;

        public bool Ready => TaskId == null && Alarm == 0 && Useful;

        public int Take(int taskId, string sourcePlace, string toPlace, int taskType, int palletType, int fatherId)
        {
            if (!Ready)
                return 0;
            TaskId = taskId;
            SourcePlace = sourcePlace;
            ToPlace = toPlace;
            TaskType = taskType;
            PalletType = palletType;
            FatherId = fatherId;
            Finished = false;
            return 1;
        }

        public int Finish()
        {
            if (TaskId == null || Finished || Alarm != 0)
                return 0;
            Finished = true;
            Position = ToPlace;
            return 1;
        }

        public bool Confirm()
        {
            if (!Finished)
                return false;
            Delete();
            return true;
        }

        public int Delete()
        {
            if (TaskId == null)
                return 0;
            TaskId = null;
            Finished = false;
            return 1;
        }

        public int Stop(int alarm)
        {
            Alarm = alarm;
            return 1;
        }

        public int ReleaseAlarm()
        {
            if (Alarm == 0)
                return 0;
            Alarm = 0;
            return 1;
        }

        public override string ToString()
        {
            return $"task {TaskId?.ToString() ?? "none"} ({SourcePlace} -> {ToPlace}, type {TaskType}, pallet {PalletType}, main task {FatherId}), finished {Finished}, alarm {Alarm}, position {Position}, ready {Ready}";
        }
    }
}
