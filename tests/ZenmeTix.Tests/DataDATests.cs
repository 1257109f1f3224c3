/*
 * Exercises the data adapters for readings, persons, select lists, reports, system settings, first
 * start and licence state against a database that the constructor resets before each test. Each
 * test walks one adapter through insert, lookups, update and delete, and checks the results
 * through DataTables and business entities. Raw SQL through Database.Scalar sets or reads columns
 * that the test reaches no other way. Several tests reuse one adapter, load a missing id after a
 * real load, and assert empty fields, so values from an earlier load must not carry over into a
 * later result.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;
using ZenmeTix.BusinessEntities;
using ZenmeTix.DataAdapter;

namespace ZenmeTix.Tests
{
    /// <summary>The data adapters against a fresh database made from the shipped schema.</summary>
    public class DataDATests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts from the database
        /// Database.Fresh leaves, and exact counts and ids can be asserted.
        /// </summary>
        public DataDATests() { Database.Fresh(); }

        /// <summary>
        /// INT4 is set to sys minus dia, so Reading("Anna", 120, 80) carries INT4 = 40, which the
        /// load below checks; RESID is "R-" plus the name.
        /// </summary>
        private static DataBE Reading(string name, int sys, int dia)
        {
            return new DataBE { RESID = "R-" + name, RESNAME = name, DATE1 = new DateTime(2026, 12, 1, 8, 30, 0), INT1 = sys, INT2 = dia, INT3 = 60, INT4 = sys - dia, NOTE = "ok" };
        }

        [Fact]
        public void Readings_InsertLoadFilterUpdateRenameDelete()
        {
            DataDA da = new DataDA();
            da.InsertData(Reading("Anna", 120, 80));
            da.InsertData(Reading("Ben", 140, 90));
            DataTable all = da.LoadAll();
            Assert.Equal(2, all.Rows.Count);
            // Reading sets no DATAID, so the id comes from the database; the next assert checks
            // that the two inserts got distinct ids.
            string id = all.Select("RESNAME = 'Anna'")[0]["DATAID"].ToString();
            Assert.NotEqual(id, all.Select("RESNAME = 'Ben'")[0]["DATAID"].ToString());

            DataBE anna = new DataDA().LoadDataByID(id);
            Assert.Equal(40, anna.INT4);
            // The time of day round-trips as well, not just the date.
            Assert.Equal(new DateTime(2026, 12, 1, 8, 30, 0), anna.DATE1);
            // A missing id after a load on the same adapter brings back nothing of the earlier reading
            da.LoadDataByID(id);
            // The result is still an entity, not null; only its fields come back empty.
            Assert.Null(da.LoadDataByID("none").RESNAME);

            // The filter is a raw SQL tail with its own WHERE and ORDER BY; of 120 and 140, only
            // Ben's 140 passes INT1 > 130.
            Assert.Single(da.LoadAllWithFilter(" WHERE INT1 > 130 ORDER BY RESNAME").Rows);

            anna.INT1 = 130;
            anna.INT4 = 50;
            da.UpdateData(anna);
            // A fresh adapter reads the value back, so it comes from the database and not from
            // state kept in da.
            Assert.Equal(50, new DataDA().LoadDataByID(id).INT4);

            // The rename is keyed by the RESID "R-Anna" that Reading built, not by DATAID.
            da.UpdateDataResName("R-Anna", "Anna B");
            Assert.Equal("Anna B", new DataDA().LoadDataByID(id).RESNAME);

            da.DeleteData(id);
            Assert.Equal(new[] { "Ben" }, da.LoadAll().Rows.Cast<DataRow>().Select(r => r["RESNAME"].ToString()));
        }

        [Fact]
        public void Persons_InsertFilterSortByIdUpdateDelete()
        {
            RessourceDA da = new RessourceDA();
            da.InsertRessource(new RessourceBE { LASTNAME = "Meier", FIRSTNAME = "Eva", CITY = "Bern", STREET = "", ZIP = "", PICTURE = "" });
            da.InsertRessource(new RessourceBE { LASTNAME = "Albers", FIRSTNAME = "Tom", CITY = "Basel", STREET = "", ZIP = "", PICTURE = "" });
            da.InsertRessource(new RessourceBE { LASTNAME = "Zorn", FIRSTNAME = "Ida", CITY = "Chur", STREET = "", ZIP = "", PICTURE = "" });
            Assert.Equal(3, da.LoadAll().Rows.Count);

            // Name and city filters are joined with OR; the sort field is cleaned before use.
            DataTable t = da.LoadAllWithDateFilterAndSortOrder("mei", "basel", "LASTNAME;--", false);
            // "mei" matches Meier despite the case and "basel" matches Albers' city, so Zorn in
            // Chur drops out; with false as the last argument, Meier comes before Albers, the
            // reverse of alphabetical order.
            Assert.Equal(new[] { "Meier", "Albers" }, t.Rows.Cast<DataRow>().Select(r => r["LASTNAME"].ToString()));

            string id = t.Rows[0]["RESID"].ToString();
            RessourceBE eva = new RessourceDA().LoadRessourceByID(id);
            Assert.Equal("Eva", eva.FIRSTNAME);

            // RESSCHEDID is set by raw SQL so that the lookup by schedule id has a row to find.
            Database.Scalar("UPDATE RESSOURCES SET RESSCHEDID = 'S1' WHERE RESID = '" + id + "'");
            Assert.Equal(id, new RessourceDA().LoadRessourceBySchedID("S1").RESID);
            // A missing id after a load on the same adapter is not answered with the earlier person
            RessourceBE found = da.LoadRessourceBySchedID("S1");
            Assert.Null(da.LoadRessourceByID("none").FIRSTNAME);
            da.LoadRessourceByID(id);
            Assert.Null(da.LoadRessourceBySchedID("none").FIRSTNAME);
            // found was taken before the two missing-id loads, so those loads must not change an
            // entity already returned.
            Assert.Equal("Eva", found.FIRSTNAME);

            eva.CITY = "Thun";
            da.UpdateRessource(eva);
            Assert.Equal("Thun", new RessourceDA().LoadRessourceByID(id).CITY);

            da.DeleteRessource(id);
            Assert.Equal(2, da.LoadAll().Rows.Count);
        }

        [Fact]
        public void SelectLists_InsertLookupsCardFlagUpdateDelete()
        {
            SelectListDA da = new SelectListDA();
            da.InsertSelectList(new SelectListBE { AREAID = "A", TEXT = "Morning" });
            da.InsertSelectList(new SelectListBE { AREAID = "A", TEXT = "Evening" });
            int id = da.GetSelectListID("Evening", "A");
            // Ids grow with insertion order, so Evening's id is above Morning's.
            Assert.True(id > da.GetSelectListID("Morning", "A"));
            // A known text under another area gives 0 rather than an exception.
            Assert.Equal(0, da.GetSelectListID("Evening", "B"));
            Assert.Equal("Evening", da.GetSelectListText(id));
            // An unknown id gives an empty string, not null.
            Assert.Equal("", da.GetSelectListText(-5));
            Assert.Equal(2, da.LoadSelectListByID("A").Rows.Count);
            Assert.Equal(2, da.LoadAll().Rows.Count);

            Assert.False(da.GetSelectListIsCardEntryPossibleID("Evening", "A"));
            // VALUE3 = '1' on the row is what turns the card-entry check from false to true.
            Database.Scalar("UPDATE SELECTLISTS SET VALUE3 = '1' WHERE SELID = " + id);
            Assert.True(da.GetSelectListIsCardEntryPossibleID("Evening", "A"));

            SelectListBE be = da.LoadSingleSelectListByID(id);
            // This missing-id load falls between loading be and updating it, so be must keep its
            // values.
            Assert.Null(da.LoadSingleSelectListByID(-5).TEXT);
            Assert.Equal("Evening", be.TEXT);
            be.TEXT = "Night";
            da.UpdateSelectList(be);
            Assert.Equal("Night", new SelectListDA().LoadSingleSelectListByID(id).TEXT);

            da.DeleteSelectList(id);
            Assert.Single(da.LoadAll().Rows);
        }

        [Fact]
        public void Reports_InsertByTypeByGroupByIdUpdateDelete()
        {
            ReportDA da = new ReportDA();
            da.InsertReport(new ReportBE { REPORTNAME = "B", REPORT = "<r/>", REPORT_EN = "", REPORTGROUP = 1, REPORTSUBGROUP = 2, REPORTTYPE = 3, REPORTDESCRIPTION = "" });
            da.InsertReport(new ReportBE { REPORTNAME = "A", REPORT = "<r/>", REPORT_EN = "", REPORTGROUP = 1, REPORTSUBGROUP = 2, REPORTTYPE = 4, REPORTDESCRIPTION = "" });
            Assert.Single(da.LoadAllByType(3, 1, 2).Rows);
            DataTable group = da.LoadAllByGroupAndSubGroup(1, 2);
            // Both reports share group 1 and subgroup 2, so both come back here, ordered by name
            // with A first, while only the type-3 one matched by type above.
            Assert.Equal(new[] { "A", "B" }, group.Rows.Cast<DataRow>().Select(r => r["REPORTNAME"].ToString()));

            string id = group.Rows[0]["REPORTID"].ToString();
            // Each call gets a new ReportBE to load into.
            ReportBE a = da.LoadReportByID(id, new ReportBE());
            Assert.Equal(4, a.REPORTTYPE);
            a.REPORTNAME = "C";
            da.UpdateReport(a);
            Assert.Equal("C", da.LoadReportByID(id, new ReportBE()).REPORTNAME);

            da.DeleteReport(id);
            Assert.Single(da.LoadAll().Rows);
        }

        [Fact]
        public void System_VersionFreeRegAndSettingsRoundTrip()
        {
            SystemDA da = new SystemDA();
            da.UpdateDBVersion(7);
            Assert.Equal(7, da.LoadDBVersion());

            // A fresh database is not free-registered; UpdateFreeReg takes no argument and sets
            // the flag.
            Assert.False(da.IsFreeReg());
            da.UpdateFreeReg();
            Assert.True(da.IsFreeReg());

            // Nothing stored yet: the update-check defaults.
            SystemSettingsBE settings = new SystemDA().LoadGlobalSettings();
            Assert.Equal(1, settings.SetGenerell.AutomaticUpdateCheck);
            Assert.Equal(30, settings.SetGenerell.UpdateCheckDayIntervall);

            // An int, a string and another int round-trip through UpdateGlobalSettings and a fresh
            // adapter's load.
            settings.SetGenerell.WarnOnDelete = 1;
            settings.SetGenerell.LetzterSkin = "Caramel";
            settings.SetGenerell.LocationX = 15;
            da.UpdateGlobalSettings(settings);
            SystemSettingsBE read = new SystemDA().LoadGlobalSettings();
            Assert.Equal(1, read.SetGenerell.WarnOnDelete);
            Assert.Equal("Caramel", read.SetGenerell.LetzterSkin);
            Assert.Equal(15, read.SetGenerell.LocationX);
        }

        [Fact]
        public void FirstStart_CreatesAdminOnceAndSetsFlag()
        {
            InitDBDA da = new InitDBDA();
            // Only the first call reports a first start; afterwards exactly one Admin user exists
            // and DBINITIAL is 1, so the check itself records the first start.
            Assert.True(da.CheckIsFirstStartDB());
            Assert.False(da.CheckIsFirstStartDB());
            Assert.Equal(1, Convert.ToInt32(Database.Scalar("SELECT COUNT(*) FROM USERS WHERE USRNAME = 'Admin'")));
            Assert.Equal(1, Convert.ToInt32(Database.Scalar("SELECT DBINITIAL FROM SYSTEM WHERE SYSID = 1")));
        }

        [Fact]
        public void Licence_StateKeyFlagsAndTrigger()
        {
            JVInfoDA da = new JVInfoDA();
            da.LoadCP();
            // JVInfoBE.Create is static state that the loads write into; with no key saved, FIELD4
            // is -1.
            Assert.Equal(-1, JVInfoBE.Create.FIELD4);

            // No key validates in this build: a stored key never matches the empty licence parts.
            da.SaveSK("ABCDE12345XYZ789012BZ45678");
            da.LoadCP();
            Assert.Equal(2, JVInfoBE.Create.FIELD4);
            da.LoadCN();
            // The expected "BZ" sits at the 20th and 21st characters of the saved key.
            Assert.Equal("BZ", JVInfoBE.Create.FIELD2);

            Assert.Equal("0", da.LoadCF());
            da.SaveSF(2);
            Assert.Equal("2", da.LoadCF());
            Assert.Equal(-1, da.LoadCK());
            Assert.Equal(0, da.LoadCD());
            Assert.True(da.LoadUC() >= 1);

            da.StopTr();
            // StopTr marks TR_DATAINSERT inactive in Firebird's RDB$TRIGGERS table, and an insert
            // still yields exactly one row while it is off.
            Assert.Equal(1, Convert.ToInt32(Database.Scalar("SELECT RDB$TRIGGER_INACTIVE FROM RDB$TRIGGERS WHERE RDB$TRIGGER_NAME = 'TR_DATAINSERT'")));
            new DataDA().InsertData(new DataBE { RESNAME = "X" });
            Assert.Single(new DataDA().LoadAll().Rows);
            // StartTr sets the trigger active again.
            da.StartTr();
            Assert.Equal(0, Convert.ToInt32(Database.Scalar("SELECT RDB$TRIGGER_INACTIVE FROM RDB$TRIGGERS WHERE RDB$TRIGGER_NAME = 'TR_DATAINSERT'")));
        }
    }
}
