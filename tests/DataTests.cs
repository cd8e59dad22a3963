/*
 * Runs the data workspace's ApplicationData end to end against the server of the ClientFixture
 * shared by the Client collection: saving inserts, updates and deletes, looking rows up by id,
 * keeping a refused save's changes pending, dropping rows deleted before a save, refusing a change
 * to a stored Id, and reporting permissions. Each read-back goes through a new DataWorkspace
 * rather than the one that saved. Row names get a random suffix from Unique, so rows left by
 * earlier runs or other tests do not match the filters.
 */
using System;
using System.Linq;
using LightSwitchApplication;
using Xunit;

namespace Tests
{
    /// <summary>The data service of the client's DataWorkspace, through the server into the database.</summary>
    [Collection("Client")]
    public class DataTests
    {
        private readonly ClientFixture fixture;

        public DataTests(ClientFixture fixture)
        {
            this.fixture = fixture;
        }

        internal static string Unique(string prefix)
        {
            // Keeps the first 8 of the 32 hex digits of a new Guid in "N" format (no hyphens), so
            // Unique("kept") gives "kept" followed by 8 hex characters.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        [Fact]
        public void EntitySetsStoreInsertsUpdatesAndDeletesWithTheGeneratedIds()
        {
            ApplicationData data = new DataWorkspace().ApplicationData;
            Table1 edited = data.Table1Set.AddNew();
            edited.Name = Unique("edited");
            Table1 deleted = data.Table1Set.AddNew();
            deleted.Name = Unique("deleted");
            Table1 kept = data.Table1Set.AddNew();
            kept.Name = Unique("kept");
            kept.Data1 = 3;
            Table2 other = data.Table2Set.AddNew();
            other.Name = Unique("other");
            other.Data1 = 2.5;
            other.Data2 = 7;
            // One submit holds four inserts over both tables, and the ids asserted below are read
            // from these same objects after it.
            data.SaveChanges();
            edited.Data1 = 10;
            deleted.Delete();
            data.SaveChanges();

            ApplicationData stored = new DataWorkspace().ApplicationData;
            // Saved ids are above 0 and, as the test requires, rise in the order the rows were
            // added within the one submit.
            Assert.True(edited.Id > 0 && deleted.Id > edited.Id && kept.Id > deleted.Id);
            Assert.Equal(10, stored.Table1Set.Single(r => r.Id == edited.Id).Data1);
            Assert.DoesNotContain(stored.Table1Set, r => r.Id == deleted.Id);
            Assert.Equal(new object[] { kept.Name, 3 }, stored.Table1Set.Where(r => r.Id == kept.Id).Select(r => new object[] { r.Name, r.Data1 }).Single());
            Table2 storedOther = stored.Table2Set.Single(r => r.Id == other.Id);
            Assert.Equal(new object[] { other.Name, 2.5, 7 }, new object[] { storedOther.Name, storedOther.Data1, storedOther.Data2 });
        }

        [Fact]
        public void SingleFindsTheRowAndThrowsWhenNoneMatches()
        {
            ApplicationData data = new DataWorkspace().ApplicationData;
            Table1 one = data.Table1Set.AddNew();
            one.Name = Unique("one");
            Table2 two = data.Table2Set.AddNew();
            two.Name = Unique("two");
            data.SaveChanges();

            ApplicationData lookups = new DataWorkspace().ApplicationData;
            Assert.Equal(one.Name, lookups.Table1Set_Single(one.Id).Name);
            Assert.Equal(two.Name, lookups.Table2Set_Single(two.Id).Name);
            // Two lookups of one id in one workspace must give the same instance, the way
            // EntitySet.Load hands back the entity already in the set with that identity instead
            // of a second copy.
            Assert.Same(lookups.Table1Set_Single(one.Id), lookups.Table1Set_SingleOrDefault(one.Id));
            // int.MaxValue serves as an id no row has; Single throws for it and for a null id,
            // while SingleOrDefault gives null for both in the next test.
            Assert.Throws<InvalidOperationException>(() => lookups.Table1Set_Single(int.MaxValue));
            Assert.Throws<InvalidOperationException>(() => lookups.Table2Set_Single(null));
        }

        [Fact]
        public void SingleOrDefaultGivesNullForAMissingOrNullId()
        {
            ApplicationData data = new DataWorkspace().ApplicationData;

            Assert.Null(data.Table1Set_SingleOrDefault(int.MaxValue));
            Assert.Null(data.Table1Set_SingleOrDefault(null));
            Assert.Null(data.Table2Set_SingleOrDefault(int.MaxValue));
        }

        [Fact]
        public void ARefusedSaveKeepsTheChangesPendingUntilTheyAreMended()
        {
            ApplicationData data = new DataWorkspace().ApplicationData;
            Table1 named = data.Table1Set.AddNew();
            named.Name = Unique("named");
            Table1 nameless = data.Table1Set.AddNew();

            // The nameless row makes the whole save fail, and the next assert shows the named row
            // of the same submit was not stored either.
            var refusal = Assert.Throws<InvalidOperationException>(() => data.SaveChanges());
            Assert.Equal("This property cannot be set to a null value.", refusal.Message);
            Assert.DoesNotContain(new DataWorkspace().ApplicationData.Table1Set, r => r.Name == named.Name);

            nameless.Name = Unique("mended");
            // Nothing is added again before this save, so the count of 2 shows both rows stayed
            // pending after the refusal.
            data.SaveChanges();
            Assert.Equal(2, new DataWorkspace().ApplicationData.Table1Set.Count(r => r.Name == named.Name || r.Name == nameless.Name));
        }

        [Fact]
        public void ARowDeletedBeforeItIsSavedIsDiscarded()
        {
            ApplicationData data = new DataWorkspace().ApplicationData;
            Table1 row = data.Table1Set.AddNew();
            row.Name = Unique("discarded");
            row.Delete();

            // A row deleted while still New leaves nothing to save, the way EntitySet.Remove
            // detaches a New entity instead of listing it as removed.
            Assert.False(data.HasChanges);
            data.SaveChanges();
            Assert.DoesNotContain(new DataWorkspace().ApplicationData.Table1Set, r => r.Name == row.Name);
        }

        [Fact]
        public void AStoredIdCannotBeChanged()
        {
            ApplicationData data = new DataWorkspace().ApplicationData;
            Table1 row = data.Table1Set.AddNew();
            row.Name = Unique("id");
            data.SaveChanges();

            // Once saved, the row is no longer New, so the allowance ValidateProperty makes for
            // initial values no longer applies; the test expects the InvalidOperationException
            // given for a property that may not be edited.
            Assert.Throws<InvalidOperationException>(() => row.Id = row.Id + 1000);
        }

        [Fact]
        public void PermissionsComeFromTheModelAndWhatTheSetsAllowFromTheServer()
        {
            EntitySetCan(new DataWorkspace().ApplicationData.Table2Set);

            Assert.Contains(Permissions.SecurityAdministration, Permissions.AllPermissions);
            // The server's XML replies are read as raw text, so each check looks only for the
            // value between two tags.
            Assert.Contains(">7<", fixture.Server.Get("__GetEntitySetCanInformation?entitySetName=Table1Set"));
            Assert.Contains(">true<", fixture.Server.Get("__CanExecuteOperation?operationName=Table1Set_Single"));
            Assert.Contains(">false<", fixture.Server.Get("__CanExecuteOperation?operationName=InsertTable1"));
        }

        private static void EntitySetCan(Microsoft.LightSwitch.Framework.EntitySet<Table2> set)
        {
            Assert.True(set.CanInsert);
            Assert.True(set.CanUpdate);
            Assert.True(set.CanDelete);
        }
    }
}
