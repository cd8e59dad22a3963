/*
 * Drives the client through its screen classes: each test opens a screen through
 * Application.Current, edits and saves rows, then checks what screens or a fresh DataWorkspace
 * show. All tests share one ClientFixture, so screens and stored rows carry over between tests.
 * Row names are therefore made distinct with DataTests.Unique, and lookups filter by them. The
 * last test instead runs a separate Host.exe client and feeds its text shell.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using LightSwitchApplication;
using Xunit;

namespace Tests
{
    /// <summary>The client application and its screens, driven as the shell drives them.</summary>
    [Collection("Client")]
    public class ScreenTests
    {
        private readonly ClientFixture fixture;

        public ScreenTests(ClientFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Runs the show call, then casts whatever screen is active. A different screen type throws
        /// InvalidCastException.
        /// </summary>
        private T Show<T>(Action show)
        {
            show();
            return (T)fixture.Application.ActiveScreen;
        }

        [Fact]
        public void ClientStartListsTheNavigationItemsAndOpensTheStartupScreen()
        {
            Assert.Same(fixture.Application, Application.Current);
            Assert.Equal(new[] { "Editable Table1 Set Grid", "Search Table2 Set" }, fixture.NavigationItems);
            Assert.Equal("LightSwitchApplication:EditableTable1SetGrid", fixture.StartupScreen);
        }

        [Fact]
        public void EditableGridAddsEditsDeletesAndSavesRowsThatAReopenedGridShows()
        {
            var grid = Show<EditableTable1SetGrid>(Application.Current.ShowEditableTable1SetGrid);
            string name = DataTests.Unique("grid");
            // Both rows are saved first, so the later delete and edit apply to stored rows and go
            // out together in the second save.
            Table1 kept = grid.Table1Set.AddNew();
            kept.Name = name;
            Table1 deleted = grid.Table1Set.AddNew();
            deleted.Name = name + "-deleted";
            grid.Save();
            kept.Data1 = 5;
            // DeleteSelected acts on SelectedItem, so the row to remove is selected first.
            grid.Table1Set.SelectedItem = deleted;
            grid.Table1Set.DeleteSelected();
            grid.Save();
            grid.Close();

            var reopened = Show<EditableTable1SetGrid>(Application.Current.ShowEditableTable1SetGrid);
            Assert.NotSame(grid, reopened);
            // StartsWith(name) also matches the "-deleted" row, so Single fails unless the
            // deletion was stored. The remaining row must keep its Id and have Data1 equal to 5.
            Table1 row = reopened.Table1Set.Single(r => r.Name.StartsWith(name, StringComparison.Ordinal));
            Assert.Equal(new[] { kept.Id, 5 }, new[] { row.Id, row.Data1 });
        }

        [Fact]
        public void ShowingAnOpenScreenActivatesIt()
        {
            var search = Show<SearchTable2Set>(Application.Current.ShowSearchTable2Set);
            Show<EditableTable1SetGrid>(Application.Current.ShowEditableTable1SetGrid);
            int open = fixture.Application.ActiveScreens.Count();

            // Showing an already open screen returns the same instance, and the open screen count
            // stays the same.
            Assert.Same(search, Show<SearchTable2Set>(Application.Current.ShowSearchTable2Set));
            Assert.Equal(open, fixture.Application.ActiveScreens.Count());
        }

        [Fact]
        public void SearchScreenNarrowsItsRowsOnTheServerTakingWildcardsLiterally()
        {
            var search = Show<SearchTable2Set>(Application.Current.ShowSearchTable2Set);
            string tag = DataTests.Unique("search");
            Table2 underscore = search.Table2Set.AddNew();
            underscore.Name = tag + "_1";
            underscore.Data1 = 1.25;
            underscore.Data2 = 3;
            Table2 letter = search.Table2Set.AddNew();
            letter.Name = tag + "x1";
            search.Save();

            // The upper-cased tag still finds both rows, underscore row first, so the search
            // ignores case.
            search.Table2Set.SearchText = tag.ToUpperInvariant();
            search.Table2Set.Refresh();
            Assert.Equal(new[] { underscore.Id, letter.Id }, search.Table2Set.Select(r => r.Id));
            // "tag_" matches only "tag_1". If "_" acted as a one-character wildcard, "tagx1" would
            // match as well.
            search.Table2Set.SearchText = tag + "_";
            search.Table2Set.Refresh();
            Assert.Equal(new[] { underscore.Id }, search.Table2Set.Select(r => r.Id));
            Assert.Equal(1.25, search.Table2Set[0].Data1);
        }

        [Fact]
        public void ScreenSaveOfARowWithoutNameFailsAndStoresNothing()
        {
            var grid = Show<EditableTable1SetGrid>(Application.Current.ShowEditableTable1SetGrid);
            // A fresh DataWorkspace reads the stored count from the server rather than from the
            // grid's pending changes.
            int stored = new DataWorkspace().ApplicationData.Table1Set.Count();
            // The new row gets Data1 but no Name.
            grid.Table1Set.AddNew().Data1 = 9;

            var refusal = Assert.Throws<InvalidOperationException>(() => grid.Save());
            Assert.Equal("This property cannot be set to a null value.", refusal.Message);
            Assert.Equal(stored, new DataWorkspace().ApplicationData.Table1Set.Count());
            // The grid stays open in the shared client, so the selected item is deleted before the
            // test ends.
            grid.Table1Set.DeleteSelected();
        }

        [Fact]
        public void ShellPrintsTheNavigationAndRowsAndGoesOnAfterARefusedSave()
        {
            string name = DataTests.Unique("shell");
            using (var shell = ServerProcess.Host("client " + fixture.Server.Address))
            {
                // Script: add a named row and save; add a row without Name and save (refused);
                // open navigation item 2; quit.
                shell.StandardInput.Write("add Name=" + name + " Data1=4\nsave\nadd Data1=1\nsave\nopen 2\nquit\n");
                // ReadToEnd returns only once the shell closes its output after "quit".
                string output = shell.StandardOutput.ReadToEnd();

                Assert.Contains("  1. Editable Table1 Set Grid\n  2. Search Table2 Set\n", output);
                // Matches a row line: an Id with no leading zero, then name and Data1 4, separated
                // by " | ".
                Assert.Matches(new Regex(@"\n[1-9][0-9]* \| " + name + @" \| 4\n"), output);
                // The error line is followed directly by the second screen's header, showing the
                // shell kept running.
                Assert.Contains("error: This property cannot be set to a null value.\n== Search Table2 Set ==", output);
            }
        }
    }
}
