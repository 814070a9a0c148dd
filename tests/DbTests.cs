using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using BRITEVEX.Core;
using BRITEVEX.DB;
using Npgsql;
using Xunit;
using Assert = Xunit.Assert;

// Job: the DB library (004) on the private PostgreSQL cluster that tests/run starts (FENCING_TEST_PG).
public class DbTests
{
    // A fresh empty database on the cluster; its connection string as the library builds it.
    static string NewDatabase()
    {
        string admin = Environment.GetEnvironmentVariable("FENCING_TEST_PG");
        if (string.IsNullOrEmpty(admin))
            throw new InvalidOperationException("FENCING_TEST_PG is not set: run the tests with tests/run");
        string name = "t_" + Guid.NewGuid().ToString("N");
        new DB(admin, 0, "i_version", false).NonQuery("CREATE DATABASE " + name + ";");
        var b = new NpgsqlConnectionStringBuilder(admin);
        return DB.GetConnectionString(b.Host, b.Port, b.Username, b.Password ?? "", name, 0, 10);
    }

    static DB Installed(string connectionString)
    {
        var db = new DB(connectionString, 0, "i_version", false);
        using (DBConnection c = db.OpenConnection())
        {
            Service.Install(c);
            Events.Install(c);
        }
        return db;
    }

    // The library's callers hand in their update and [DBTable] classes.
    class Version1Attribute : UpdateItemAttribute
    {
        public Version1Attribute() : base(1, "v1") { AdditiveVersionsForUpdate = new SMList<string> { "i_version" }; }
        public override SMList<string> AdditiveVersionsForUpdate { get; protected set; }
    }

    public class Gear { public string Blade = "foil"; public int Grip; }

    [DBTable("public.fencer", DBQueryType.Get | DBQueryType.GetAll | DBQueryType.Insert | DBQueryType.Update | DBQueryType.Delete | DBQueryType.MultipleUpsert)]
    public class Fencer
    {
        [DBField("f_id", DBType.Integer, IsKey = true, IsSerial = true)] public int Id { get; set; }
        [DBField("f_name", DBType.Text)] public string Name { get; set; }
        [DBField("f_scores", DBType.Integer | DBType.Array)] public List<int> Scores { get; set; } = new List<int>();
        [DBField("f_gear", DBType.Jsonb)] public Gear Gear { get; set; } = new Gear();

        public override string ToString() { return Name + " " + string.Join(",", Scores) + " " + Gear.Blade + " " + Gear.Grip; }
    }

    static DB FencerDatabase()
    {
        var db = new DB(NewDatabase(), 0, "i_version", false);
        db.NonQuery("CREATE TABLE public.fencer (f_id serial PRIMARY KEY, f_name text NOT NULL, f_scores integer[] NOT NULL, f_gear jsonb NOT NULL);");
        return db;
    }

    [Fact]
    public void InstallOnEmptyDatabaseThenVersionAndLockChecks()
    {
        string cs = NewDatabase();
        Assert.ThrowsAny<Exception>(() => new DB(cs, 0, "i_version")); // no service schema yet
        DB db = Installed(cs);
        using (DBConnection c = db.OpenConnection())
        {
            Assert.Equal(new KeyValuePair<int, string>(0, ""), Service.GetDBVersionAndHash(c, "i_version"));
            Service.SetDBVersion(c, new Version1Attribute());
            Assert.Equal((1, 0), (Service.GetDBVersion(c, "i_version"), Service.GetDBVersion(c, "i_client_version")));
        }
        Assert.Equal(2L, db.ExecuteScalar<long>("SELECT COUNT(*) FROM service.log WHERE l_type = 'Info' AND l_text LIKE 'Module%installed!'"));
        Assert.Equal(1, new DB(cs, 1, "i_version").Version);
        Assert.Contains("Please update your DB", Assert.ThrowsAny<Exception>(() => new DB(cs, 2, "i_version")).Message);

        using (DBConnection c = db.OpenConnection())
            Assert.True(Service.SetDBLocked(c, true));
        Assert.Contains("DB is locked", Assert.ThrowsAny<Exception>(() => new DB(cs, 1, "i_version")).Message);
        new DB(cs, 1, "i_version", false);
    }

    static class Old { public enum Weapon { Foil } }
    static class New { public enum Weapon { Foil, Sabre } }

    [Fact]
    public void LoggedEventCreatesItsTableAndColumnsAndReadsBack()
    {
        DB db = Installed(NewDatabase());
        Events.Init(db);
        try
        {
            Events.LogEvent(7, IPAddress.Loopback, "DuelWon", "Rating", 1200);
            // new columns: an enum (its domain is created) and an interval; a UTC time to "timestamp"
            Events.LogEvent(new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Utc), 7, IPAddress.Loopback, "DuelWon",
                "Rating", 1210, "Weapon", Old.Weapon.Foil, "Duration", TimeSpan.FromSeconds(95));
            Events.LogEvent(8, IPAddress.Loopback, "DuelWon", "Weapon", New.Weapon.Sabre); // the enum grew: its domain follows
            Events.LogEvent(8, IPAddress.Loopback, "DuelWon", "Rating"); // odd argument count: an error row, no event
            Events.LogEvent(8, IPAddress.Loopback, "DuelWon", "Rating", null); // a null value: an error row, no event
        }
        finally
        {
            Events.DeInit();
        }

        var rows = new SMList<SMDictionary<string, object>>();
        db.LoadData("SELECT * FROM events.event_duel_won ORDER BY id", rows);
        Assert.Equal(3, rows.Count);
        Assert.Equal((7, IPAddress.Loopback, 1200), (rows[0].GetInt("player_id"), rows[0]["player_ip"], rows[0].GetInt("p_rating")));
        Assert.Equal((new DateTime(2024, 5, 1, 12, 0, 0), "Foil", TimeSpan.FromSeconds(95)),
            ((DateTime)rows[1]["date"], rows[1].GetString("p_weapon"), (TimeSpan)rows[1]["p_duration"]));
        Assert.Equal((8, "Sabre"), (rows[2].GetInt("player_id"), rows[2].GetString("p_weapon")));
        Assert.Equal("args,args", db.ExecuteScalar<string>("SELECT string_agg(e_tag, ',') FROM events.errors"));
    }

    [Fact]
    public void DBTableClassInsertedSelectedUpdatedUpsertedAndDeleted()
    {
        DB db = FencerDatabase();
        var anna = new Fencer { Name = "Анна", Scores = { 5, 3 }, Gear = { Blade = "epee", Grip = 2 } };
        anna.Id = db.Insert(anna);
        Assert.Equal("Анна 5,3 epee 2", db.SelectSingleByKey<Fencer>(anna.Id).ToString());

        anna.Name = "Anna";
        Assert.Equal(1, db.UpdateSingleByKey(anna));
        anna.Gear.Grip = 3;
        Assert.Equal(1, db.MultipleUpsertByKey(new[] { anna, new Fencer { Name = "Boris" } })); // one updated, one inserted
        Assert.Equal(new[] { "Anna 5,3 epee 3", "Boris  foil 0" }, db.SelectAll<Fencer>().ConvertAll(f => f.ToString()).ToArray());

        // A null array column reads as no list.
        db.NonQuery("ALTER TABLE public.fencer ALTER f_scores DROP NOT NULL; UPDATE public.fencer SET f_scores = NULL WHERE f_name = 'Boris';");
        Assert.Null(db.SelectAll<Fencer>().Find(f => f.Name == "Boris").Scores);

        Assert.Equal(1, db.DeleteByKey<Fencer>(anna.Id));
        Assert.Null(db.SelectSingleByKey<Fencer>(anna.Id));
        Assert.Throws<InvalidDataException>(() => db.DeleteAll<Fencer>()); // not among the allowed queries
    }

    [Fact]
    public void TransactionWhosePredicateAnswersFalseLeavesNothing()
    {
        DB db = FencerDatabase();
        Assert.False(db.ExecuteTransaction(c => { c.Insert(new Fencer { Name = "Anna" }); return false; }));
        Assert.Empty(db.SelectAll<Fencer>());
        Assert.True(db.ExecuteTransaction(c => { c.Insert(new Fencer { Name = "Boris" }); return true; }));
        Assert.Single(db.SelectAll<Fencer>());
    }
}
