/*
 * The camera search. It sends UDP broadcast and multicast, so it runs only inside the network
 * namespaces of stubs/netns.sh, against the camera stand-in started there.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MaintenanceTool.Tests
{
    /// <summary>
    /// Checks the camera search end to end against the cameras whose addresses and models come, in
    /// matching order, from the space-separated CAMERA_HOSTS and CAMERA_MODELS variables. Each test
    /// gets a fresh Form1 with the password from CAMERA_PASSWORD filled in. It runs a search
    /// through the Search helper, which answers the search settings dialog and then waits for the
    /// search to end. It then reads the grid, the total label and the address box. Dispose closes
    /// the form and answers "No" to any message box shown while it closes.
    /// </summary>
    public class SearchTests : IDisposable
    {
        /// <summary>
        /// Parallel arrays: models[i] is the model expected for hosts[i].
        /// </summary>
        private readonly string[] hosts;
        private readonly string[] models;
        private readonly Form1 form;

        public SearchTests()
        {
            // Failing here makes every test in the class fail before any search is sent.
            Assert.True(Environment.GetEnvironmentVariable("MT_NETNS") != null, "run the search tests only inside stubs/netns.sh");
            hosts = Environment.GetEnvironmentVariable("CAMERA_HOSTS").Split(' ');
            models = Environment.GetEnvironmentVariable("CAMERA_MODELS").Split(' ');
            form = Ui.NewForm();
            Ui.Get<TextBox>(form, "textBox_password").Text = Environment.GetEnvironmentVariable("CAMERA_PASSWORD");
        }

        public void Dispose()
        {
            Ui.Close(form);
        }

        /// <summary>
        /// The Dialogs scope stays open through the wait, so its timer answers the settings dialog
        /// with the filter and the "Search" button. It also keeps answering message boxes for as
        /// long as the search runs.
        /// </summary>
        private void Search(string filter)
        {
            using (new Dialogs("Search") { Filter = filter })
            {
                Ui.Click(form, "button_Search");
                // Both conditions must hold at once. WaitFor pumps messages between checks, so the
                // form's own updates can run, and it gives up after its 40-second default.
                Ui.WaitFor(() => Ui.Get<Label>(form, "label_total").Visible && Ui.Get<Button>(form, "button_Search").Enabled);
            }
        }

        [Fact]
        public void SearchListsEveryCameraWithItsDetails()
        {
            Search(null);

            DataGridView grid = Ui.Grid(form);
            // Both sides are sorted, so row order doesn't matter, but a missing, extra or repeated
            // address fails.
            Assert.Equal(hosts.OrderBy(h => h), grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["col_IP"].Value).OrderBy(h => h));
            for (int i = 0; i < hosts.Length; i++)
            {
                // Single also fails if the host has no row or more than one.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["col_IP"].Value == hosts[i]);
                Assert.Equal(models[i], row.Cells["col_ModelName"].Value);
                // The column named Description is expected to hold the mask for every camera.
                Assert.Equal("255.255.255.0", row.Cells["col_Description"].Value);
                Assert.StartsWith("h264 ", (string)row.Cells["col_Stream"].Value);
                Assert.StartsWith("239.", (string)row.Cells["col_Multicast"].Value);
                Assert.NotEqual("---", row.Cells["col_Version"].Value);
            }
            Assert.Equal("Total : 3", Ui.Get<Label>(form, "label_total").Text);
            Assert.Equal(grid["col_IP", grid.CurrentRow.Index].Value, Ui.Get<TextBox>(form, "textBox_IPaddress").Text);

            grid.CurrentCell = grid["col_IP", 2];
            Assert.Equal(grid["col_IP", 2].Value, Ui.Get<TextBox>(form, "textBox_IPaddress").Text);
        }

        [Fact]
        public void TheFilterLeavesOutTheCamerasItExcludes()
        {
            // The filter keeps only the last octet of the second host: for a host ending in .12 it
            // is *.*.*.12. It singles out that host only if no other host shares that octet.
            string last = hosts[1].Split('.')[3];
            Search("*.*.*." + last);

            Assert.Equal(new[] { hosts[1] }, Ui.Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["col_IP"].Value));
            Assert.Equal("Total : 1", Ui.Get<Label>(form, "label_total").Text);
        }

        [Fact]
        public void ListSaveWritesOneLinePerRowInColumnOrder()
        {
            Search(null);
            // A GUID in the name keeps runs from reusing a file.
            string file = Path.Combine(Path.GetTempPath(), "list-" + Guid.NewGuid() + ".csv");
            // With a file name given, the save dialog gets the path typed in and its Save button
            // pressed; message boxes get "OK".
            using (new Dialogs("OK", file))
            {
                Ui.Click(form, "button_csv");
            }

            string[] lines = File.ReadAllLines(file);
            // The file is deleted before any assertion, so a failing check leaves nothing behind.
            File.Delete(file);
            // One line per grid row and no header line.
            Assert.Equal(Ui.Grid(form).RowCount, lines.Length);
            // The expected column order; col_Description is not in it, so the mask must not be
            // written. string.Join turns a null cell into an empty field.
            string[] columns = { "col_IP", "col_ModelName", "col_Stream", "col_Multicast", "col_ONVIF", "col_Version" };
            for (int i = 0; i < lines.Length; i++)
            {
                Assert.Equal(string.Join(",", columns.Select(c => Ui.Cell(form, c, i))), lines[i]);
            }
        }
    }
}
