// The console shell of the client: the navigation items, then the active screen's rows after every command.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Microsoft.LightSwitch.Client;
using Microsoft.LightSwitch.Framework.Client;

namespace Host
{
    /// <summary>
    /// Drives one client application from text lines: each command works on the first public
    /// VisualCollection property that reflection finds on the active screen's own type, and the
    /// screen is printed again after every command that succeeds.
    /// </summary>
    public sealed class Shell
    {
        private readonly IClientApplication application;
        private readonly TextWriter output;
        /// <summary>
        /// Taken once, so the numbers that Run prints and the numbers that open accepts stay the
        /// same for the whole session.
        /// </summary>
        private readonly List<IApplicationCommand> commands;

        public Shell(IClientApplication application, TextWriter output)
        {
            this.application = application;
            this.output = output;
            commands = application.Commands.ToList();
        }

        public void Run(TextReader input)
        {
            output.WriteLine("Navigation:");
            for (int i = 0; i < commands.Count; i++)
                output.WriteLine("  " + (i + 1) + ". " + commands[i].DisplayName);
            output.WriteLine("Commands: open <n|ScreenName>, add Prop=value ..., edit <Id> Prop=value ..., delete <Id>, save, refresh, search <text>, quit");
            PrintScreen();
            string line;
            // The session ends at the end of input or at a line that reads quit once trimmed.
            while ((line = input.ReadLine()) != null && line.Trim() != "quit")
            {
                try
                {
                    // A command that throws is reported and skips the reprint, and the loop goes
                    // on.
                    Execute(line.Trim());
                    PrintScreen();
                }
                catch (Exception ex)
                {
                    // Reflection wraps an exception thrown by a property getter or setter in
                    // TargetInvocationException, so the inner exception's message is shown
                    // instead.
                    output.WriteLine("error: " + (ex is TargetInvocationException ? ex.InnerException : ex).Message);
                }
            }
            // When the session ends, each screen still listed as active is asked to close.
            foreach (IScreenObject screen in application.ActiveScreens)
                screen.Close();
        }

        private void Execute(string line)
        {
            // The verb is the text before the first space, and rest is everything after it,
            // trimmed.
            string verb = line.Split(' ')[0];
            string rest = line.Substring(verb.Length).Trim();
            // The rows are typed as dynamic so that AddNew, SelectedItem, DeleteSelected, Refresh
            // and SearchText bind at run time to whatever row type the collection holds.
            dynamic rows = Collection();
            switch (verb)
            {
                case "open":
                    int number;
                    // A number from 1 to Count picks a command by position, so "open 2" gives
                    // commands[1]; any other text, including a number out of range, must equal a
                    // ScreenName exactly.
                    IApplicationCommand command = int.TryParse(rest, out number) && number >= 1 && number <= commands.Count
                        ? commands[number - 1] : commands.FirstOrDefault(c => c.ScreenName == rest);
                    if (command == null)
                        throw new ArgumentException("No screen " + rest + ".");
                    command.ExecutableObject.Execute();
                    break;
                case "add":
                    Assign(rows.AddNew(), rest);
                    break;
                case "edit":
                    // For "edit 5 Name=x", id is "5" and the rest is " Name=x"; the row is
                    // selected before it is changed.
                    string id = rest.Split(' ')[0];
                    rows.SelectedItem = Row(rows, id);
                    Assign(rows.SelectedItem, rest.Substring(id.Length));
                    break;
                case "delete":
                    rows.SelectedItem = Row(rows, rest);
                    rows.DeleteSelected();
                    break;
                case "save":
                    application.ActiveScreen.Save();
                    break;
                case "refresh":
                    rows.Refresh();
                    break;
                case "search":
                    // The search text takes effect only when the collection is refreshed.
                    rows.SearchText = rest;
                    rows.Refresh();
                    break;
                default:
                    throw new ArgumentException("Unknown command " + verb + ".");
            }
        }

        /// <summary>The active screen's collection.</summary>
        private object Collection()
        {
            object screen = application.ActiveScreen;
            return screen.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .First(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(VisualCollection<>)).GetValue(screen);
        }

        private static PropertyInfo[] Columns(Type rowType)
        {
            return rowType.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        }

        private static object Row(IEnumerable rows, string id)
        {
            // Compares each row's Id as an invariant-culture string, so Id 12 matches "12" but not
            // "012"; the first match wins.
            object row = rows.Cast<object>().FirstOrDefault(r => Convert.ToString(r.GetType().GetProperty("Id").GetValue(r), CultureInfo.InvariantCulture) == id);
            if (row == null)
                throw new ArgumentException("No row with Id " + id + ".");
            return row;
        }

        /// <summary>Sets Prop=value pairs; a value with spaces goes in double quotes.</summary>
        private static void Assign(object row, string assignments)
        {
            // Each pair is a word, '=' and then either a quoted value without inner quotes or a
            // run of non-space characters. For example, Name="Ann Lee" Age=30 gives Name→"Ann Lee"
            // and Age→30 after Trim removes the quotes and ChangeType converts to the property's
            // type. Text that fits neither form is ignored.
            foreach (Match m in Regex.Matches(assignments, "(\\w+)=(\"[^\"]*\"|\\S*)"))
            {
                // Only properties that the row's own type declares can be set; inherited ones are
                // not found.
                PropertyInfo property = Columns(row.GetType()).FirstOrDefault(p => p.Name == m.Groups[1].Value);
                if (property == null)
                    throw new ArgumentException("No property " + m.Groups[1].Value + ".");
                property.SetValue(row, Convert.ChangeType(m.Groups[2].Value.Trim('"'), property.PropertyType, CultureInfo.InvariantCulture));
            }
        }

        private void PrintScreen()
        {
            IScreenObject screen = application.ActiveScreen;
            // With no active screen, nothing is printed.
            if (screen == null)
                return;
            var rows = (IEnumerable)Collection();
            // The columns come from the collection's element type T, so they are the same for
            // every row, and a null value prints as an empty cell.
            PropertyInfo[] columns = Columns(rows.GetType().GetGenericArguments()[0]);
            output.WriteLine("== " + screen.DisplayName + " ==");
            output.WriteLine(string.Join(" | ", columns.Select(c => c.Name)));
            foreach (object row in rows)
                output.WriteLine(string.Join(" | ", columns.Select(c => Convert.ToString(c.GetValue(row), CultureInfo.InvariantCulture))));
        }
    }
}
