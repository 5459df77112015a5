/*
 * Entity Framework 6 code-first context that maps the program's tables and views to entity
 * classes. Each relationship is declared in OnModelCreating with the fluent API. Optional
 * relationships use a nullable foreign key. Required relationships have cascade delete switched
 * off, so a parent with rows still pointing at it cannot be deleted through the cascade. A few
 * decimal columns on two entity types get an explicit precision. Callers reach every table through
 * the DbSet properties at the end, and build LINQ queries from them that run against the database.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace miriDex.EDM
{
    /// <summary>
    /// Every entity type below is tied to this context's model, so adding or renaming a DbSet or
    /// relationship changes the model EF builds for this connection.
    /// </summary>
    public class Model : DbContext
    {
        /// <summary>
        /// The "name=" form makes EF look up the connection string called Model2 in the
        /// application's config file, and it fails if that entry is absent instead of falling back
        /// to a database name.
        /// </summary>
        public Model()
            : base("name=Model2")
        {
        }
    
        /// <summary>
        /// EF calls this once per context type when it first builds the model and then caches the
        /// result, so configuration placed here does not vary per instance. The
        /// HasMany/WithOptional pairs make the foreign key nullable. The HasMany/WithRequired pairs
        /// make it non-nullable. Relationships not listed here are left to EF's naming conventions.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The foreign key names are given explicitly. Without HasForeignKey, EF would not
            // recognise CONTAINERID as the key for this navigation and would add its own column.
            modelBuilder.Entity<BASE_CONTAINER>()
                .HasMany(e => e.BASE_CONTAINER_VS_ITEM)
                .WithOptional(e => e.BASE_CONTAINER)
                .HasForeignKey(e => e.CONTAINERID);

            modelBuilder.Entity<BASE_CONTAINER>()
                .HasMany(e => e.BASE_PLACE_VS_CONTAINER)
                .WithOptional(e => e.BASE_CONTAINER)
                .HasForeignKey(e => e.CONTAINERID);

            modelBuilder.Entity<BASE_CONTAINER>()
                .HasMany(e => e.CAR_CARTASK)
                .WithOptional(e => e.BASE_CONTAINER)
                .HasForeignKey(e => e.CONTAINERID);

            // TASK_RECORD must reference a container. Because WillCascadeOnDelete(false) overrides
            // EF's convention of cascading required relationships, deleting a container that still
            // has records fails instead of deleting the records.
            modelBuilder.Entity<BASE_CONTAINER>()
                .HasMany(e => e.TASK_RECORD)
                .WithRequired(e => e.BASE_CONTAINER)
                .HasForeignKey(e => e.CONTAINERID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<BASE_CONTAINER>()
                .HasMany(e => e.TASK_TASK)
                .WithOptional(e => e.BASE_CONTAINER)
                .HasForeignKey(e => e.CONTAINERID);

            // Alerts point at a device through ALERTDEVICEID, a name EF's convention would not
            // pair with BASE_DEVICE on its own.
            modelBuilder.Entity<BASE_DEVICE>()
                .HasMany(e => e.ALERT_ALERT)
                .WithOptional(e => e.BASE_DEVICE)
                .HasForeignKey(e => e.ALERTDEVICEID);

            // A BASE_CONTAINER_VS_ITEM row can optionally carry an item, an in-type, a container,
            // an in-order and an out-order, each through its own nullable key configured in
            // separate blocks.
            modelBuilder.Entity<BASE_INTYPE>()
                .HasMany(e => e.BASE_CONTAINER_VS_ITEM)
                .WithOptional(e => e.BASE_INTYPE)
                .HasForeignKey(e => e.INTYPEID);

            modelBuilder.Entity<BASE_ITEM>()
                .HasMany(e => e.BASE_CONTAINER_VS_ITEM)
                .WithOptional(e => e.BASE_ITEM)
                .HasForeignKey(e => e.ITEMID);

            modelBuilder.Entity<BASE_ITEM>()
                .HasMany(e => e.ORDER_INORDER)
                .WithOptional(e => e.BASE_ITEM)
                .HasForeignKey(e => e.ITEMID);

            modelBuilder.Entity<BASE_ITEM>()
                .HasMany(e => e.ORDER_OUTORDER)
                .WithOptional(e => e.BASE_ITEM)
                .HasForeignKey(e => e.ITEMID);

            // Like the container link above, a TASK_RECORD requires an item, and deleting an item
            // that still has records is refused.
            modelBuilder.Entity<BASE_ITEM>()
                .HasMany(e => e.TASK_RECORD)
                .WithRequired(e => e.BASE_ITEM)
                .HasForeignKey(e => e.ITEMID)
                .WillCascadeOnDelete(false);

            // The container's key to BASE_PALLET is named PALLETTYPEID, not PALLETID.
            modelBuilder.Entity<BASE_PALLET>()
                .HasMany(e => e.BASE_CONTAINER)
                .WithOptional(e => e.BASE_PALLET)
                .HasForeignKey(e => e.PALLETTYPEID);

            modelBuilder.Entity<BASE_PLACE>()
                .HasMany(e => e.BASE_PLACE_VS_CONTAINER)
                .WithOptional(e => e.BASE_PLACE)
                .HasForeignKey(e => e.PLACEID);

            modelBuilder.Entity<BASE_PLACETYPE>()
                .HasMany(e => e.BASE_PLACE)
                .WithOptional(e => e.BASE_PLACETYPE)
                .HasForeignKey(e => e.PLACETYPEID);

            // A production line is referenced under two different key names: CREATELINEID on
            // in-orders and TOLINEID on out-orders.
            modelBuilder.Entity<BASE_PRODUCTIONLINE>()
                .HasMany(e => e.ORDER_INORDER)
                .WithOptional(e => e.BASE_PRODUCTIONLINE)
                .HasForeignKey(e => e.CREATELINEID);

            modelBuilder.Entity<BASE_PRODUCTIONLINE>()
                .HasMany(e => e.ORDER_OUTORDER)
                .WithOptional(e => e.BASE_PRODUCTIONLINE)
                .HasForeignKey(e => e.TOLINEID);

            modelBuilder.Entity<CAR_CARTASK>()
                .HasMany(e => e.CAR_CAR)
                .WithOptional(e => e.CAR_CARTASK)
                .HasForeignKey(e => e.CARTASKID);

            // Out-orders reference ERP_EPRORDER through ERPID. The entity name is used as it
            // stands.
            modelBuilder.Entity<ERP_EPRORDER>()
                .HasMany(e => e.ORDER_OUTORDER)
                .WithOptional(e => e.ERP_EPRORDER)
                .HasForeignKey(e => e.ERPID);

            modelBuilder.Entity<ORDER_INORDER>()
                .HasMany(e => e.BASE_CONTAINER_VS_ITEM)
                .WithOptional(e => e.ORDER_INORDER)
                .HasForeignKey(e => e.INPLANID);

            modelBuilder.Entity<ORDER_OUTORDER>()
                .HasMany(e => e.BASE_CONTAINER_VS_ITEM)
                .WithOptional(e => e.ORDER_OUTORDER)
                .HasForeignKey(e => e.OUTPLANID);

            modelBuilder.Entity<ORDER_OUTORDER>()
                .HasMany(e => e.CAR_CARTASK)
                .WithOptional(e => e.ORDER_OUTORDER)
                .HasForeignKey(e => e.OUTORDERID);

            // This is a self-reference. PRETASK on an RgvTask points to another RgvTask, reachable
            // through RgvTask2. RgvTask1 on a task holds every task whose PRETASK is that task's
            // key. A null PRETASK means no predecessor.
            modelBuilder.Entity<RgvTask>()
                .HasMany(e => e.RgvTask1)
                .WithOptional(e => e.RgvTask2)
                .HasForeignKey(e => e.PRETASK);

            modelBuilder.Entity<SYS_DEPT>()
                .HasMany(e => e.SYS_USER)
                .WithOptional(e => e.SYS_DEPT)
                .HasForeignKey(e => e.DEPTID);

            // SYS_ROLE_VS_PERMISSION links roles and permissions, and both of its keys are
            // required. Neither a role nor a permission can be deleted while a link row references
            // it.
            modelBuilder.Entity<SYS_PERMISSION>()
                .HasMany(e => e.SYS_ROLE_VS_PERMISSION)
                .WithRequired(e => e.SYS_PERMISSION)
                .HasForeignKey(e => e.PERMISSIONID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<SYS_ROLE>()
                .HasMany(e => e.SYS_ROLE_VS_PERMISSION)
                .WithRequired(e => e.SYS_ROLE)
                .HasForeignKey(e => e.ROLEID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<SYS_ROLE>()
                .HasMany(e => e.SYS_USER_VS_ROLE)
                .WithRequired(e => e.SYS_ROLE)
                .HasForeignKey(e => e.ROLEID)
                .WillCascadeOnDelete(false);

            // In the following blocks, SYS_USER is the optional creator or owner of many entity
            // types, through CREATOR, USERID, CREATORID or CREATEUSERID depending on the table.
            modelBuilder.Entity<SYS_USER>()
                .HasMany(e => e.BASE_DESTINATION)
                .WithOptional(e => e.SYS_USER)
                .HasForeignKey(e => e.CREATOR);

            modelBuilder.Entity<SYS_USER>()
                .HasMany(e => e.CAR_CAR)
                .WithOptional(e => e.SYS_USER)
                .HasForeignKey(e => e.USERID);

            modelBuilder.Entity<SYS_USER>()
                .HasMany(e => e.CAR_CARTASK)
                .WithOptional(e => e.SYS_USER)
                .HasForeignKey(e => e.CREATORID);

            modelBuilder.Entity<SYS_USER>()
                .HasMany(e => e.ORDER_INORDER)
                .WithOptional(e => e.SYS_USER)
                .HasForeignKey(e => e.CREATORID);

            modelBuilder.Entity<SYS_USER>()
                .HasMany(e => e.ORDER_OUTORDER)
                .WithOptional(e => e.SYS_USER)
                .HasForeignKey(e => e.CREATORID);

            modelBuilder.Entity<SYS_USER>()
                .HasMany(e => e.SYS_ROLE)
                .WithOptional(e => e.SYS_USER)
                .HasForeignKey(e => e.CREATORID);

            modelBuilder.Entity<SYS_USER>()
                .HasMany(e => e.SYS_ROLE1)
                .WithOptional(e => e.SYS_USER1)
                .HasForeignKey(e => e.CREATORID);

            // This is a self-reference on users. CREATORID on a SYS_USER points to the user
            // reachable through SYS_USER2. SYS_USER1 collects the users whose CREATORID is this
            // user's key.
            modelBuilder.Entity<SYS_USER>()
                .HasMany(e => e.SYS_USER1)
                .WithOptional(e => e.SYS_USER2)
                .HasForeignKey(e => e.CREATORID);

            // User-to-role link rows require both a user and a role. Deleting either one while
            // links exist is refused, not cascaded.
            modelBuilder.Entity<SYS_USER>()
                .HasMany(e => e.SYS_USER_VS_ROLE)
                .WithRequired(e => e.SYS_USER)
                .HasForeignKey(e => e.USERID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<SYS_USER>()
                .HasMany(e => e.TASK_TASK)
                .WithOptional(e => e.SYS_USER)
                .HasForeignKey(e => e.CREATEUSERID);

            // RgvTask, SrmTask and TranTask each require a parent TASK_TASK through FASTHERTASKID.
            // A parent task with any remaining sub-task of these three kinds cannot be deleted.
            modelBuilder.Entity<TASK_TASK>()
                .HasMany(e => e.RgvTask)
                .WithRequired(e => e.TASK_TASK)
                .HasForeignKey(e => e.FASTHERTASKID)
                .WillCascadeOnDelete(false);

            modelBuilder.Entity<TASK_TASK>()
                .HasMany(e => e.SrmTask)
                .WithRequired(e => e.TASK_TASK)
                .HasForeignKey(e => e.FASTHERTASKID)
                .WillCascadeOnDelete(false);

            // Unlike the sub-task tables, TASK_RECORD's TASKID is optional, so a record can exist
            // without a task.
            modelBuilder.Entity<TASK_TASK>()
                .HasMany(e => e.TASK_RECORD)
                .WithOptional(e => e.TASK_TASK)
                .HasForeignKey(e => e.TASKID);

            modelBuilder.Entity<TASK_TASK>()
                .HasMany(e => e.TranTask)
                .WithRequired(e => e.TASK_TASK)
                .HasForeignKey(e => e.FASTHERTASKID)
                .WillCascadeOnDelete(false);

            // EF6 maps decimal properties to precision 18, scale 2 by default. These overrides
            // declare scale 0 instead, meaning no digits after the decimal point for the weight
            // and price columns.
            modelBuilder.Entity<View_BASE_CONTAINER_VS_ITEM>()
                .Property(e => e.itemWeight)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_BASE_CONTAINER_VS_ITEM>()
                .Property(e => e.itemWeightDifference)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_BASE_CONTAINER_VS_ITEM>()
                .Property(e => e.containerWeight)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_BASE_CONTAINER_VS_ITEM>()
                .Property(e => e.containerWeightDifference)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_BASE_CONTAINER_VS_ITEM>()
                .Property(e => e.price)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_BASE_CONTAINER_VS_ITEM>()
                .Property(e => e.getWeight)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_BASE_CONTAINER_VS_ITEM>()
                .Property(e => e.totalWeight)
                .HasPrecision(18, 0);

            // The place dimensions likewise use precision 18, scale 0, replacing the default of
            // two decimal places.
            modelBuilder.Entity<View_BASE_PLACE>()
                .Property(e => e.length)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_BASE_PLACE>()
                .Property(e => e.width)
                .HasPrecision(18, 0);

            modelBuilder.Entity<View_BASE_PLACE>()
                .Property(e => e.height)
                .HasPrecision(18, 0);
        }

        /// <summary>
        /// The sets are virtual, so they can be overridden, for example by a test double. Queries
        /// written against them run only when enumerated.
        /// </summary>
        public virtual DbSet<ALERT_ALERT> ALERT_ALERT { get; set; }
        public virtual DbSet<BASE_CONTAINER> BASE_CONTAINER { get; set; }
        public virtual DbSet<BASE_CONTAINER_VS_ITEM> BASE_CONTAINER_VS_ITEM { get; set; }
        public virtual DbSet<BASE_DESTINATION> BASE_DESTINATION { get; set; }
        public virtual DbSet<BASE_DEVICE> BASE_DEVICE { get; set; }
        public virtual DbSet<BASE_INTYPE> BASE_INTYPE { get; set; }
        public virtual DbSet<BASE_ITEM> BASE_ITEM { get; set; }
        public virtual DbSet<BASE_PALLET> BASE_PALLET { get; set; }
        public virtual DbSet<BASE_PLACE> BASE_PLACE { get; set; }
        public virtual DbSet<BASE_PLACE_VS_CONTAINER> BASE_PLACE_VS_CONTAINER { get; set; }
        public virtual DbSet<BASE_PLACETYPE> BASE_PLACETYPE { get; set; }
        /// <summary>
        /// BASE_PRINT, BASE_URL, KEYVALUE, LOG_WMSLOG and TranLock get no configuration in
        /// OnModelCreating. Any relationships they have come only from EF's conventions applied to
        /// their own properties.
        /// </summary>
        public virtual DbSet<BASE_PRINT> BASE_PRINT { get; set; }
        public virtual DbSet<BASE_PRODUCTIONLINE> BASE_PRODUCTIONLINE { get; set; }
        public virtual DbSet<BASE_URL> BASE_URL { get; set; }
        public virtual DbSet<CAR_CAR> CAR_CAR { get; set; }
        public virtual DbSet<CAR_CARTASK> CAR_CARTASK { get; set; }
        public virtual DbSet<ERP_EPRORDER> ERP_EPRORDER { get; set; }
        public virtual DbSet<KEYVALUE> KEYVALUE { get; set; }
        public virtual DbSet<LOG_WMSLOG> LOG_WMSLOG { get; set; }
        public virtual DbSet<ORDER_INORDER> ORDER_INORDER { get; set; }
        public virtual DbSet<ORDER_OUTORDER> ORDER_OUTORDER { get; set; }
        public virtual DbSet<RgvTask> RgvTask { get; set; }
        public virtual DbSet<SrmTask> SrmTask { get; set; }
        public virtual DbSet<SYS_DEPT> SYS_DEPT { get; set; }
        public virtual DbSet<SYS_PERMISSION> SYS_PERMISSION { get; set; }
        public virtual DbSet<SYS_ROLE> SYS_ROLE { get; set; }
        public virtual DbSet<SYS_ROLE_VS_PERMISSION> SYS_ROLE_VS_PERMISSION { get; set; }
        public virtual DbSet<SYS_USER> SYS_USER { get; set; }
        public virtual DbSet<SYS_USER_VS_ROLE> SYS_USER_VS_ROLE { get; set; }
        public virtual DbSet<TASK_RECORD> TASK_RECORD { get; set; }
        public virtual DbSet<TASK_TASK> TASK_TASK { get; set; }
        public virtual DbSet<TranLock> TranLock { get; set; }
        public virtual DbSet<TranTask> TranTask { get; set; }
        public virtual DbSet<v3D_Inventory> v3D_Inventory { get; set; }
        public virtual DbSet<v3D展示数据> v3D展示数据 { get; set; }
        /// <summary>
        /// The View_ types take part in no relationship configured above, and only
        /// View_BASE_CONTAINER_VS_ITEM and View_BASE_PLACE get column settings. EF maps them like
        /// any other entity type, so each needs a key that EF can determine.
        /// </summary>
        public virtual DbSet<View_ALERT_ALERT> View_ALERT_ALERT { get; set; }
        public virtual DbSet<View_BASE_CONTAINER> View_BASE_CONTAINER { get; set; }
        public virtual DbSet<View_BASE_CONTAINER_VS_ITEM> View_BASE_CONTAINER_VS_ITEM { get; set; }
        public virtual DbSet<View_BASE_DEVICE> View_BASE_DEVICE { get; set; }
        public virtual DbSet<View_BASE_INTYPE> View_BASE_INTYPE { get; set; }
        public virtual DbSet<View_BASE_ITEM> View_BASE_ITEM { get; set; }
        public virtual DbSet<View_BASE_PLACE> View_BASE_PLACE { get; set; }
        public virtual DbSet<View_BASE_PLACE_VS_CONTAINER> View_BASE_PLACE_VS_CONTAINER { get; set; }
        public virtual DbSet<View_BASE_PRODUCTIONLINE> View_BASE_PRODUCTIONLINE { get; set; }
        public virtual DbSet<View_CAR_CAR> View_CAR_CAR { get; set; }
        public virtual DbSet<View_CAR_CARTASK> View_CAR_CARTASK { get; set; }
        public virtual DbSet<View_ORDER_INORDER> View_ORDER_INORDER { get; set; }
        public virtual DbSet<View_ORDER_OUTORDER> View_ORDER_OUTORDER { get; set; }
        public virtual DbSet<View_ROLE_VS_PERMISSION> View_ROLE_VS_PERMISSION { get; set; }
        public virtual DbSet<View_SYS_DEPT> View_SYS_DEPT { get; set; }
        public virtual DbSet<View_SYS_PERMISSION> View_SYS_PERMISSION { get; set; }
        public virtual DbSet<View_SYS_ROLE> View_SYS_ROLE { get; set; }
        public virtual DbSet<View_SYS_USER> View_SYS_USER { get; set; }
        public virtual DbSet<View_TASK_RECORD> View_TASK_RECORD { get; set; }
        public virtual DbSet<View_TASK_TASK> View_TASK_TASK { get; set; }
    }
}
