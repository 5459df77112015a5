/*
 * Main calls ModelDatabase.Prepare first, so the SQLite provider factories are registered and the
 * schema exists before the first Model opens. It builds one object graph and saves it with a
 * single SaveChanges. It then reads each view back, filtered by the IDs those same objects hold
 * afterwards. TASK_TASK and SrmTask are made outside the context, so their IDs and places can
 * still feed the device calls after it is disposed.
 */
using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using miriDex.EDM;
using miriDex.rgvSrm;
using miriDex.srmSer;
using miriDex.tranServer;

namespace miriDex.Example
{
    // Records a stored item, its in-order, a task and an alert through Model, prints what the views show of them,
    // then sends the task to the device controllers at the URLs in App.config and prints their answers.
    public static class Program
    {
        public static void Main()
        {
            ModelDatabase.Prepare();
            var task = new TASK_TASK { SOURCEPLACE = "IN-1", TOPLACE = "01-02-03", TASKSTATUS = "new", CREATETIME = DateTime.Now };
            var srmTask = new SrmTask { SOURCEPLACE = task.SOURCEPLACE, TOPLACE = task.TOPLACE, USESRMID = 1, PALLETTYPE = 1 };
            using (var db = new Model())
            {
                var item = new BASE_ITEM { ITEMNAME = "P-1001", ITEMDES = "bearing housing" };
                var container = new BASE_CONTAINER { CONTAINERNAME = "C-0001", BASE_PALLET = new BASE_PALLET { PALLETCODE = 1, PALLETTYPE = "EU" } };
                // The item is never added to a set directly: adding the link below brings the
                // whole new graph into the context, item included.
                container.BASE_CONTAINER_VS_ITEM.Add(new BASE_CONTAINER_VS_ITEM { BASE_ITEM = item, ITEMNUM = 12, UPDATETIME = DateTime.Now });
                var link = new BASE_PLACE_VS_CONTAINER { BASE_PLACE = new BASE_PLACE { PLACE = task.TOPLACE, SRMID = 1 }, BASE_CONTAINER = container, STATUS = "stored", UPDATETIME = DateTime.Now };
                db.BASE_PLACE_VS_CONTAINER.Add(link);
                // The order reuses the BASE_ITEM object of the container line, so one item row is
                // written and both rows point at it.
                db.ORDER_INORDER.Add(new ORDER_INORDER { INORDERCODE = "IN-0001", BASE_ITEM = item, TOTALNUM = 12 });
                task.BASE_CONTAINER = container;
                task.SrmTask.Add(srmTask);
                db.TASK_TASK.Add(task);
                var alarm = ESrmAlarm.货叉运行超时;
                // ALERTCODE holds the enum's numeric value as decimal text and ALERTNAME holds its
                // member name; the database tests parse the code back into ESrmAlarm.
                var alert = new ALERT_ALERT { ALERTCODE = ((int)alarm).ToString(), ALERTNAME = alarm.ToString(), CREATETIME = DateTime.Now, BASE_DEVICE = new BASE_DEVICE { DEVICENAME = "SRM1", DEVICETYPE = "SRM", DEVICEID = 1 } };
                db.ALERT_ALERT.Add(alert);
                db.SaveChanges();

                // Prepare keeps an existing database, so rows from earlier runs remain; filtering
                // by this run's IDs prints only what was just saved.
                foreach (var row in db.View_BASE_PLACE_VS_CONTAINER.Where(v => v.id == link.ID))
                    Console.WriteLine($"View_BASE_PLACE_VS_CONTAINER: {row.place} holds {row.containerName} ({row.palletType}) with {row.itemNum} x {row.itemName}");
                foreach (var row in db.View_TASK_TASK.Where(v => v.id == task.ID))
                    Console.WriteLine($"View_TASK_TASK: task {row.id} {row.sourcePlace} -> {row.toPlace}, container {row.containerName}, {row.taskStatus}");
                foreach (var row in db.View_ALERT_ALERT.Where(v => v.id == alert.ID))
                    Console.WriteLine($"View_ALERT_ALERT: {row.deviceName} alarm {row.alertCode} {row.alertName}");
            }

            using var srmFactory = Factory<ISrmService>("srmUrl");
            var srm = srmFactory.CreateChannel();
            // The arguments are the crane USESRMID, the crane task's own ID, its two places,
            // pallet 1, and the main task's ID as the father task.
            Console.WriteLine($"SRM 1 SendSrmTask: {srm.SendSrmTask(srmTask.USESRMID, srmTask.ID, srmTask.SOURCEPLACE, srmTask.TOPLACE, 1, task.ID)}");
            Console.WriteLine($"SRM 1 GetSrmInfo: {srm.GetSrmInfo(1)}");
            // DeleteMainTask takes a message-contract request object, and its answer is read from
            // the DeleteMainTaskResult field.
            Console.WriteLine($"SRM 1 DeleteMainTask: {srm.DeleteMainTask(new DeleteMainTaskRequest(1)).DeleteMainTaskResult}");
            using var rgvFactory = Factory<IRgvService>("rgvUrl");
            var rgv = rgvFactory.CreateChannel();
            // RGV places are numbers, unlike the crane's place strings; the main task's ID is
            // passed as both the task ID and the father ID.
            Console.WriteLine($"RGV 1 SendRgvTask: {rgv.SendRgvTask(1, task.ID, 101, 202, 1, 1, task.ID)}");
            Console.WriteLine($"RGV 1 GetRgvInfo: {rgv.GetRgvInfo(1)}");
            Console.WriteLine($"RGV 1 SendRgvDelete: {rgv.SendRgvDelete(1)}");
            using var tranFactory = Factory<ISrmTranService>("tranUrl");
            var tran = tranFactory.CreateChannel();
            Console.WriteLine($"conveyor SendGoodsReady: {tran.SendGoodsReady(101, 202, task.ID, task.ID)}");
            Console.WriteLine($"conveyor HasTranGoods: {string.Join(", ", tran.HasTranGoods())}");
            Console.WriteLine($"conveyor ClearTranGoods: {tran.ClearTranGoods(101)}");
        }

        // Closing a factory at the end of Main also closes the channel it made.
        static ChannelFactory<T> Factory<T>(string urlSetting)
        {
            // BasicHttpBinding sends SOAP 1.1 over plain HTTP, so the services at the configured
            // URLs must accept that.
            return new ChannelFactory<T>(new BasicHttpBinding(), new EndpointAddress(ConfigurationManager.AppSettings[urlSetting]));
        }
    }
}
