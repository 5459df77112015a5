/*
 * Database tests are marked skipped, with the reason, whenever a one-time probe cannot open an
 * in-memory SQLite connection. xUnit makes a new DatabaseTests instance for each test. Each
 * constructor points DataDirectory at a new temporary folder and then calls ModelDatabase.Prepare.
 * Every test writes an entity graph in one Model context and reads it back in a second context. As
 * a result, the assertions see values that came from the database and its views, not objects still
 * tracked in memory. StoredContainer builds the stored-container graph that most tests start from.
 */
using System;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using miriDex.EDM;
using miriDex.Example;
using Xunit;

namespace miriDex.Tests
{
    // Skips a database test, with the reason, where SQLite's native library cannot load.
    public sealed class DatabaseFactAttribute : FactAttribute
    {
        /// <summary>
        /// Static, so the probe runs once per test process; the result is null when SQLite opened,
        /// otherwise the skip reason.
        /// </summary>
        static readonly string unavailable = Probe();

        public DatabaseFactAttribute()
        {
            // A null Skip lets the test run; any text marks it skipped and is shown as the reason.
            Skip = unavailable;
        }

        static string Probe()
        {
            try
            {
                // An in-memory database touches no file; opening it is what loads the native
                // library.
                using (var connection = new SQLiteConnection("data source=:memory:"))
                    connection.Open();
                return null;
            }
            catch (Exception e)
            {
                // GetBaseException reaches the innermost exception, whose message describes the
                // actual load failure rather than a wrapper's.
                return "SQLite cannot load on this machine: " + e.GetBaseException().Message;
            }
        }
    }

    // Each test runs on a database made fresh from the shipped schema, through Model as its callers use it.
    public class DatabaseTests
    {
        public DatabaseTests()
        {
            // CreateTempSubdirectory gives a new, uniquely named folder each time, so no test sees
            // rows left by another.
            AppDomain.CurrentDomain.SetData("DataDirectory", Directory.CreateTempSubdirectory("miriDex").FullName + Path.DirectorySeparatorChar);
            // Prepare runs after DataDirectory is set and finds no tables there, so it creates the
            // schema for this test.
            ModelDatabase.Prepare();
        }

        /// <summary>
        /// Only the place link is added to the context; container, pallet, item line, intype, item,
        /// place and place type join through the graph. The container name is "C-" plus the place,
        /// e.g. "C-01-01-01". The update time is fixed so that a listing can compare it exactly.
        /// </summary>
        static BASE_CONTAINER StoredContainer(Model db, string place, string itemName, int itemNum)
        {
            var container = new BASE_CONTAINER { CONTAINERNAME = "C-" + place, BASE_PALLET = new BASE_PALLET { PALLETCODE = 2, PALLETTYPE = "EU" } };
            container.BASE_CONTAINER_VS_ITEM.Add(new BASE_CONTAINER_VS_ITEM { ITEMNUM = itemNum, BASE_INTYPE = new BASE_INTYPE { INTYPE = "purchase", STORENAME = "main" },
                BASE_ITEM = db.BASE_ITEM.Local.FirstOrDefault(i => i.ITEMNAME == itemName) ?? new BASE_ITEM { ITEMNAME = itemName, ITEMDES = itemName + " part", PRICE = 2.5m } });
            db.BASE_PLACE_VS_CONTAINER.Add(new BASE_PLACE_VS_CONTAINER { BASE_CONTAINER = container, STATUS = "stored", UPDATETIME = new DateTime(2026, 12, 1, 8, 0, 0),
                BASE_PLACE = new BASE_PLACE { PLACE = place, SRMID = 1, BASE_PLACETYPE = new BASE_PLACETYPE { PLACETYPE = "high", HEIGHT = 1.2m } } });
            return container;
        }

        [DatabaseFact]
        public void InventoryRecordsAndTheirListings()
        {
            using (var db = new Model())
            {
                StoredContainer(db, "01-01-01", "P-100", 12);
                db.SaveChanges();
            }
            // The fresh context tracks nothing, so each navigation below is read from the database
            // on access.
            using (var db = new Model())
            {
                var place = db.BASE_PLACE.Single();
                Assert.Equal("high", place.BASE_PLACETYPE.PLACETYPE);
                var container = place.BASE_PLACE_VS_CONTAINER.Single().BASE_CONTAINER;
                Assert.Equal("EU", container.BASE_PALLET.PALLETTYPE);
                var content = container.BASE_CONTAINER_VS_ITEM.Single();
                Assert.Equal(("P-100", 2.5m, "purchase"), (content.BASE_ITEM.ITEMNAME, content.BASE_ITEM.PRICE.Value, content.BASE_INTYPE.INTYPE));

                // The view columns are nullable where .Value is used; the tuple compares all six
                // values at once.
                var stored = db.View_BASE_PLACE_VS_CONTAINER.Single();
                Assert.Equal(("01-01-01", "C-01-01-01", "P-100", 12, "purchase", "EU"), (stored.place, stored.containerName, stored.itemName, stored.itemNum.Value, stored.inType, stored.palletType));
                var listed = db.View_BASE_CONTAINER_VS_ITEM.Single();
                Assert.Equal(("C-01-01-01", "P-100", "main"), (listed.containerName, listed.itemName, listed.storeName));
                Assert.Equal(1.2m, db.View_BASE_PLACE.Single().height);
                // The value 2 is the PALLETCODE that StoredContainer gives every pallet.
                Assert.Equal(2, db.View_BASE_CONTAINER.Single().palletCode);
            }
        }

        [DatabaseFact]
        public void OrdersWithItemLineCreatorAndErpOrder()
        {
            using (var db = new Model())
            {
                var item = new BASE_ITEM { ITEMNAME = "P-200", ITEMTYPE = "raw" };
                var line = new BASE_PRODUCTIONLINE { PRODUCTIONLINECODE = "L1", PRODUCTIONLINENAME = "line one" };
                var user = new SYS_USER { USERNAME = "clerk" };
                // The same item, line and user objects serve both orders, so each is written once
                // and both orders point at the same rows.
                db.ORDER_INORDER.Add(new ORDER_INORDER { INORDERCODE = "IN-1", TOTALNUM = 5, BASE_ITEM = item, BASE_PRODUCTIONLINE = line, SYS_USER = user });
                db.ORDER_OUTORDER.Add(new ORDER_OUTORDER { OUTORDERCODE = "OUT-1", TOTALOUTNUM = 3, BASE_ITEM = item, BASE_PRODUCTIONLINE = line, SYS_USER = user,
                    ERP_EPRORDER = new ERP_EPRORDER { ERPORDERID = 9001 } });
                db.SaveChanges();
            }
            using (var db = new Model())
            {
                var item = db.BASE_ITEM.Single();
                Assert.Equal("IN-1", item.ORDER_INORDER.Single().INORDERCODE);
                var outOrder = item.ORDER_OUTORDER.Single();
                Assert.Equal((9001, "line one", "clerk"), (outOrder.ERP_EPRORDER.ERPORDERID.Value, outOrder.BASE_PRODUCTIONLINE.PRODUCTIONLINENAME, outOrder.SYS_USER.USERNAME));
                // Within one context EF returns one object per key, so both orders reach the
                // identical production line instance.
                Assert.Same(outOrder.BASE_PRODUCTIONLINE, db.ORDER_INORDER.Single().BASE_PRODUCTIONLINE);

                var inListed = db.View_ORDER_INORDER.Single();
                Assert.Equal(("IN-1", "P-200", "line one", "clerk"), (inListed.inOrderCode, inListed.itemName, inListed.createLine, inListed.userName));
                var outListed = db.View_ORDER_OUTORDER.Single();
                // The ERP order reached only through the out-order graph shows up in the view as
                // erpOrderId 9001.
                Assert.Equal(("OUT-1", "raw", "L1", 9001, "clerk"), (outListed.outOrderCode, outListed.itemType, outListed.productionLineCode, outListed.erpOrderId.Value, outListed.userName));
                Assert.Equal("line one", db.View_BASE_PRODUCTIONLINE.Single().productionName);
            }
        }

        [DatabaseFact]
        public void MainTaskWithSubTasksRecordsAndLocks()
        {
            using (var db = new Model())
            {
                var container = StoredContainer(db, "02-01-01", "P-300", 4);
                // One main task gets one each of crane, RGV and conveyor sub-task plus a stock
                // record. Crane places are strings and RGV and conveyor places are numbers.
                var task = new TASK_TASK { SOURCEPLACE = "IN-1", TOPLACE = "02-01-01", TASKSTATUS = "running", BASE_CONTAINER = container, SYS_USER = new SYS_USER { USERNAME = "planner" } };
                task.SrmTask.Add(new SrmTask { SOURCEPLACE = "IN-1", TOPLACE = "02-01-01", USESRMID = 1 });
                task.RgvTask.Add(new RgvTask { SOURCEPLACE = 101, TOPLACE = 202, USERGVID = 1 });
                task.TranTask.Add(new TranTask { SOURCEPLACE = 1, TOPLACE = 2, LENGTH = 1.5f });
                task.TASK_RECORD.Add(new TASK_RECORD { BASE_CONTAINER = container, BASE_ITEM = container.BASE_CONTAINER_VS_ITEM.Single().BASE_ITEM, ITEMCOUNT = 4, CREATETIME = DateTime.Now });
                db.TASK_TASK.Add(task);
                // The conveyor lock is a row of its own, with no link to the task.
                db.TranLock.Add(new TranLock { TRANID = 3, ISLOCK = 1, LOCKDEVICEID = 1, ISEAST = 1 });
                db.SaveChanges();
            }
            using (var db = new Model())
            {
                var task = db.TASK_TASK.Single();
                Assert.Equal(("02-01-01", 1, 202, 1.5f), (task.SrmTask.Single().TOPLACE, task.SrmTask.Single().USESRMID, task.RgvTask.Single().TOPLACE, task.TranTask.Single().LENGTH.Value));
                Assert.Equal("P-300", task.TASK_RECORD.Single().BASE_ITEM.ITEMNAME);
                // The crane task's back-navigation returns the same TASK_TASK instance already
                // loaded above.
                Assert.Same(task, db.SrmTask.Single().TASK_TASK);
                Assert.Equal(1, db.TranLock.Single(l => l.TRANID == 3).ISLOCK);

                var listed = db.View_TASK_TASK.Single();
                // The pallet code 2 and the container name come from the StoredContainer graph;
                // the user comes from the task's creator.
                Assert.Equal(("running", "C-02-01-01", 2, "planner"), (listed.taskStatus, listed.containerName, listed.palletCode.Value, listed.userName));
                var record = db.View_TASK_RECORD.Single();
                Assert.Equal(("P-300", "IN-1", "C-02-01-01", 4), (record.ITEMNAME, record.SOURCEPLACE, record.CONTAINERNAME, record.ITEMCOUNT));
            }
        }

        [DatabaseFact]
        public void UsersRolesPermissionsAndDepts()
        {
            using (var db = new Model())
            {
                // The admin is never added directly: the role's creator and the user's SYS_USER2
                // are the same object, so one admin row is written.
                var admin = new SYS_USER { USERNAME = "admin" };
                var role = new SYS_ROLE { ROLENAME = "operator", SYS_USER = admin };
                role.SYS_ROLE_VS_PERMISSION.Add(new SYS_ROLE_VS_PERMISSION { SYS_PERMISSION = new SYS_PERMISSION { PERMISSION = "inbound", PERMISSIONLEVEL = 1 } });
                var user = new SYS_USER { USERNAME = "li", USERTRUENAME = "Li Lei", SYS_USER2 = admin, SYS_DEPT = new SYS_DEPT { DEPTNAME = "stores" } };
                user.SYS_USER_VS_ROLE.Add(new SYS_USER_VS_ROLE { SYS_ROLE = role });
                db.SYS_USER.Add(user);
                db.SaveChanges();
            }
            using (var db = new Model())
            {
                var user = db.SYS_USER.Single(u => u.USERNAME == "li");
                Assert.Equal("stores", user.SYS_DEPT.DEPTNAME);
                var role = user.SYS_USER_VS_ROLE.Single().SYS_ROLE;
                Assert.Equal(("operator", "admin", "inbound"), (role.ROLENAME, role.SYS_USER.USERNAME, role.SYS_ROLE_VS_PERMISSION.Single().SYS_PERMISSION.PERMISSION));

                // The filter on "li" is needed because the admin is a user too; createName reads
                // the admin through the user's creator link.
                var listed = db.View_SYS_USER.Single(u => u.userName == "li");
                Assert.Equal(("Li Lei", "operator", "stores", "admin"), (listed.userTrueName, listed.roleName, listed.deptName, listed.createName));
                Assert.Equal("admin", db.View_SYS_ROLE.Single().userName);
                var granted = db.View_ROLE_VS_PERMISSION.Single();
                Assert.Equal(("operator", "inbound"), (granted.roleName, granted.permission));
                Assert.Equal(1, db.View_SYS_PERMISSION.Single().permissionLevel);
                Assert.Equal("stores", db.View_SYS_DEPT.Single().deptName);
            }
        }

        [DatabaseFact]
        public void DevicesAndTheirAlerts()
        {
            var alarm = ESrmAlarm.货叉运行超时;
            using (var db = new Model())
            {
                var crane = new BASE_DEVICE { DEVICENAME = "SRM1", DEVICETYPE = "SRM", DEVICEID = 1 };
                crane.ALERT_ALERT.Add(new ALERT_ALERT { ALERTCODE = ((int)alarm).ToString(), ALERTNAME = alarm.ToString(), CREATETIME = DateTime.Now });
                db.BASE_DEVICE.Add(crane);
                db.SaveChanges();
            }
            using (var db = new Model())
            {
                Assert.Equal("SRM1", db.ALERT_ALERT.Single().BASE_DEVICE.DEVICENAME);
                var listed = db.View_ALERT_ALERT.Single();
                // The code is stored as decimal text of the enum value, and parsing it back yields
                // the same ESrmAlarm member.
                Assert.Equal(("SRM1", "116"), (listed.deviceName, listed.alertCode));
                Assert.Equal(alarm, (ESrmAlarm)int.Parse(listed.alertCode));
                Assert.Equal("SRM", db.View_BASE_DEVICE.Single().deviceType);
            }
        }

        [DatabaseFact]
        public void CarsCarTasksAndDestinations()
        {
            using (var db = new Model())
            {
                var driver = new SYS_USER { USERNAME = "driver" };
                // One driver object is the creator of the car task, the car and the destination,
                // so all three point at one user row.
                var carTask = new CAR_CARTASK { CARTASKNAME = "to line", FROMDESTINATION = "dock", TODESTINATION = "L1", SYS_USER = driver,
                    BASE_CONTAINER = StoredContainer(db, "03-01-01", "P-600", 7), ORDER_OUTORDER = new ORDER_OUTORDER { OUTORDERCODE = "OUT-6" } };
                carTask.CAR_CAR.Add(new CAR_CAR { CARNAME = "car 1", SYS_USER = driver });
                db.CAR_CARTASK.Add(carTask);
                db.BASE_DESTINATION.Add(new BASE_DESTINATION { DESTINATIONNAME = "L1", SYS_USER = driver });
                db.SaveChanges();
            }
            using (var db = new Model())
            {
                var car = db.CAR_CAR.Single();
                Assert.Equal(("to line", "OUT-6", "driver"), (car.CAR_CARTASK.CARTASKNAME, car.CAR_CARTASK.ORDER_OUTORDER.OUTORDERCODE, car.SYS_USER.USERNAME));
                Assert.Equal("L1", car.SYS_USER.BASE_DESTINATION.Single().DESTINATIONNAME);

                var listedCar = db.View_CAR_CAR.Single();
                Assert.Equal(("car 1", "driver", "to line"), (listedCar.carName, listedCar.userName, listedCar.carTaskName));
                var listedTask = db.View_CAR_CARTASK.Single();
                // The car task's container is a StoredContainer, so the view reaches through it to
                // the item and its count of 7.
                Assert.Equal(("C-03-01-01", "P-600", 7, "OUT-6"), (listedTask.containerName, listedTask.itemName, listedTask.itemNum.Value, listedTask.outOrderCode));
            }
        }

        [DatabaseFact]
        public void SettingsLogPrintQueueAndUrls()
        {
            using (var db = new Model())
            {
                db.KEYVALUE.Add(new KEYVALUE { NAME = "inboundOpen", VALUE = 1 });
                db.LOG_WMSLOG.Add(new LOG_WMSLOG { LOGNAME = "login", LOGDES = new string('x', 600), OPERATOR = "admin" });
                db.BASE_PRINT.Add(new BASE_PRINT { TYPE = 1, STATE = 0, ITEMCODE = "P-700", CREATETIME = DateTime.Now });
                db.BASE_URL.Add(new BASE_URL { URL = "http://127.0.0.1:8733/srm", URLDES = "srm" });
                db.SaveChanges();
            }
            using (var db = new Model())
            {
                Assert.Equal(1, db.KEYVALUE.Single(k => k.NAME == "inboundOpen").VALUE);
                // The length check shows that the full 600-character text was stored and read back
                // whole.
                Assert.Equal(600, db.LOG_WMSLOG.Single().LOGDES.Length);
                Assert.Equal("P-700", db.BASE_PRINT.Single(p => p.STATE == 0).ITEMCODE);
                Assert.Equal("http://127.0.0.1:8733/srm", db.BASE_URL.Single(u => u.URLDES == "srm").URL);
            }
        }

        [DatabaseFact]
        public void ListingsShowWhatIsStoredWhere()
        {
            using (var db = new Model())
            {
                StoredContainer(db, "04-01-01", "P-800", 3);
                // Both calls use P-800, so the second reuses the first item object from Local and
                // both places list one item.
                StoredContainer(db, "04-01-02", "P-800", 5);
                db.SaveChanges();
            }
            using (var db = new Model())
            {
                // Ordering by place name makes the comparison against the fixed array independent
                // of the order the view returns.
                var inventory = db.v3D_Inventory.OrderBy(v => v.PositionName).ToList();
                Assert.Equal(new[] { ("04-01-01", "P-800", 3), ("04-01-02", "P-800", 5) }, inventory.Select(v => (v.PositionName, v.ProductCode, v.ProductStorage.Value)));
                var shown = db.v3D展示数据.Single(v => v.货位编号 == "04-01-01");
                Assert.Equal(("P-800", "C-04-01-01", new DateTime(2026, 12, 1, 8, 0, 0)), (shown.零件编号, shown.器具编号, shown.入库时间.Value));
                // ToList never yields null, so the loop in effect requires every View_ and v3D
                // property's query to run against the schema without throwing. The cast works
                // because a set of a reference type is an IEnumerable of object.
                foreach (var listing in typeof(Model).GetProperties().Where(p => p.Name.StartsWith("View_") || p.Name.StartsWith("v3D")))
                    Assert.NotNull(Enumerable.ToList((System.Collections.Generic.IEnumerable<object>)listing.GetValue(db)));
            }
        }

        [DatabaseFact]
        public void RequiredRelationsAndFieldsAreRefused()
        {
            using (var db = new Model())
            {
                var container = StoredContainer(db, "05-01-01", "P-900", 1);
                // The container is saved first, so the later contexts find exactly one
                // BASE_CONTAINER and one BASE_ITEM.
                db.SaveChanges();
                db.TASK_RECORD.Add(new TASK_RECORD { BASE_ITEM = db.BASE_ITEM.Single(), CREATETIME = DateTime.Now });
                // A record with no container is refused by the database on save, which EF reports
                // as DbUpdateException.
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }
            using (var db = new Model())
            {
                db.TASK_RECORD.Add(new TASK_RECORD { BASE_CONTAINER = db.BASE_CONTAINER.Single(), CREATETIME = DateTime.Now });
                // The same failure occurs when the record has a container but no item.
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }
            using (var db = new Model())
            {
                db.SrmTask.Add(new SrmTask { SOURCEPLACE = "IN-1", TOPLACE = "05-01-01", USESRMID = 1 });
                // A crane task with no main task is refused the same way.
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }
            using (var db = new Model())
            {
                db.SrmTask.Add(new SrmTask { TOPLACE = "05-01-01", TASK_TASK = new TASK_TASK() });
                // An empty TASK_TASK saves without complaint in SelfReferencesRoundTrip. The
                // refusal here therefore comes from the incomplete SrmTask, which EF's validation
                // rejects before any SQL is sent, hence the different exception type.
                Assert.Throws<DbEntityValidationException>(() => db.SaveChanges());
                // These checks show that none of the failed saves above left a record or a task
                // behind.
                Assert.Empty(db.TASK_RECORD);
                Assert.Empty(db.TASK_TASK);
            }
        }

        [DatabaseFact]
        public void SelfReferencesRoundTrip()
        {
            using (var db = new Model())
            {
                var admin = new SYS_USER { USERNAME = "admin" };
                // Only li is added; admin enters through SYS_USER2 and gets no creator of its own.
                db.SYS_USER.Add(new SYS_USER { USERNAME = "li", SYS_USER2 = admin });
                var task = new TASK_TASK();
                var first = new RgvTask { TASK_TASK = task, SOURCEPLACE = 1, TOPLACE = 2 };
                var second = new RgvTask { TASK_TASK = task, SOURCEPLACE = 2, TOPLACE = 3, RgvTask2 = first };
                // The chain runs 3→4 to 2→3 to 1→2 through RgvTask2, all under one main task.
                db.RgvTask.Add(new RgvTask { TASK_TASK = task, SOURCEPLACE = 3, TOPLACE = 4, RgvTask2 = second });
                db.SaveChanges();
            }
            using (var db = new Model())
            {
                var admin = db.SYS_USER.Single(u => u.USERNAME == "admin");
                Assert.Null(admin.SYS_USER2);
                Assert.Equal("li", admin.SYS_USER1.Single().USERNAME);
                Assert.Same(admin, db.SYS_USER.Single(u => u.USERNAME == "li").SYS_USER2);

                var last = db.RgvTask.Single(r => r.TOPLACE == 4);
                // Tracing back from TOPLACE 4: RgvTask2 is the 2→3 task, and its RgvTask2 is the
                // 1→2 task with SOURCEPLACE 1, which has no predecessor.
                Assert.Equal(1, last.RgvTask2.RgvTask2.SOURCEPLACE);
                Assert.Null(last.RgvTask2.RgvTask2.RgvTask2);
                Assert.Same(last, last.RgvTask2.RgvTask1.Single());
                // PRETASK is the stored key behind RgvTask2, so it equals the predecessor's ID.
                Assert.Equal(last.RgvTask2.ID, last.PRETASK);
            }
        }

        [DatabaseFact]
        public void CompositeKeysKeepListingRowsApart()
        {
            using (var db = new Model())
            {
                var container = StoredContainer(db, "06-01-01", "P-950", 2);
                StoredContainer(db, "06-01-02", "P-950", 4);
                var item = container.BASE_CONTAINER_VS_ITEM.Single().BASE_ITEM;
                var created = new DateTime(2026, 12, 2, 9, 0, 0);
                // The two records differ only in TYPE; container, item, count and time are all
                // equal.
                db.TASK_RECORD.Add(new TASK_RECORD { BASE_CONTAINER = container, BASE_ITEM = item, TYPE = 1, ITEMCOUNT = 2, CREATETIME = created });
                db.TASK_RECORD.Add(new TASK_RECORD { BASE_CONTAINER = container, BASE_ITEM = item, TYPE = 2, ITEMCOUNT = 2, CREATETIME = created });
                db.SaveChanges();
            }
            using (var db = new Model())
            {
                // ToList materializes the view rows as entities, and EF keeps one object per key.
                // If TYPE were not part of the view's key, both rows would come back as the same
                // object and TYPE 1 would appear twice.
                Assert.Equal(new[] { 1, 2 }, db.View_TASK_RECORD.ToList().Select(r => r.TYPE).OrderBy(t => t));
                // Two containers hold counts 2 and 4 of the same item, and both must appear as
                // separate rows.
                Assert.Equal(new[] { 2, 4 }, db.v3D展示数据.ToList().Select(r => r.数量).OrderBy(n => n));
            }
        }
    }
}
