/*
 * Checks the range configuration: adding a range through frmAddRange, removing it from the range
 * panel's grid, assigning a port in the grid, and loading a file. Grid and PortColumn reach the
 * panel's private grid and its port column index, so tests can set cells as a user edit would.
 * Each test calls TestSystem.Start first, which replaces the system so earlier ranges are gone,
 * while the main form and its panels are reused.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using GARVATRA.Forms;
using Xunit;

namespace GARVATRA.Tests
{
    public class RangeTests
    {
        private static DataGridView Grid() => TestSystem.Field<DataGridView>(Program.main_form.pnlRangeConfig, "metrodgvRanges");

        /// <summary>
        /// The port column index is read from the panel, so the tests follow whatever index the
        /// panel uses.
        /// </summary>
        private static int PortColumn() => TestSystem.Field<int>(Program.main_form.pnlRangeConfig, "COL_COMPORT_INT");

        [Fact]
        public void AddRange_IgnoresAnEmptyName_RefusesADuplicate_AndGivesLiveAndProgramViews() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            frmAddRange form = new frmAddRange();
            TextBox name = TestSystem.Field<TextBox>(form, "metrotxtbxRangeName");

            // The name box is still empty, so this click must add no range.
            TestSystem.Click(form, "metrobtnAddRng_Click");
            Assert.Empty(Program.system.ranges);

            name.Text = "North";
            TestSystem.Click(form, "metrobtnAddRng_Click");
            // A single add is expected to create a live panel, a program panel and a tree node
            // with exactly these two children, in this order.
            Assert.Contains(Program.main_form.listRangeLivePanels, p => p.GetRange() == "North");
            Assert.Contains(Program.main_form.listRangeProgramPanels, p => p.GetRange() == "North");
            Assert.Equal(new[] { "Live View", "Program View" },
                Program.main_form.treeMain.Nodes["nodeRanges"].Nodes["North"].Nodes.Cast<TreeNode>().Select(n => n.Text));

            // Adding the same name again yields exactly one box with this text and leaves the
            // range count at one.
            Assert.Equal(new[] { "Range name already exists." },
                TestSystem.MessageBoxes(() => TestSystem.Click(form, "metrobtnAddRng_Click")));
            Assert.Single(Program.system.ranges);
        });

        [Fact]
        public void RemoveRange_AsksFirst_AndRemovesTheSelectedRangeOnYes() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            // Range adds a range named "R" with no port and no targets and refreshes the grid, so
            // row 0 is that range.
            TestSystem.Range(null);
            Grid().Rows[0].Selected = true;

            // Answering No must keep the range; the box texts are not checked here.
            TestSystem.MessageBoxes(() => TestSystem.Click(Program.main_form.pnlRangeConfig, "metrobtnRemoveRange_Click"), DialogResult.No);
            Assert.Single(Program.system.ranges);

            // With Yes, exactly one box is shown, then the range is gone from both the system and
            // the grid.
            Assert.Single(TestSystem.MessageBoxes(() => TestSystem.Click(Program.main_form.pnlRangeConfig, "metrobtnRemoveRange_Click"), DialogResult.Yes));
            Assert.Empty(Program.system.ranges);
            Assert.Equal(0, Grid().Rows.Count);
        });

        [Fact]
        public void ChoosingAPortInTheGrid_GivesItToTheRangeAndItsTargets() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            clsRange range = TestSystem.Range(null, "PT61#1", "MOVER#2");

            // Writing the cell value is the only action; the asserts expect it to give the range a
            // port of that name and hand that same object to each target's private comport field.
            Grid().Rows[0].Cells[PortColumn()].Value = "/dev/ttyGARVATRA_GRID";

            Assert.Equal("/dev/ttyGARVATRA_GRID", range.COMport.ToString());
            Assert.All(range.GetTargets(), t => Assert.Same(range.COMport, TestSystem.Field<clsCOMPort>(t, "comport")));
        });

        [Fact]
        public void OpeningAFileWithAPortlessRange_LogsNoError_AndShowsTheLaterRangesPorts() => TestSystem.OnUiThread(() =>
        {
            PRIDEVIO form = TestSystem.Start();
            // The grid offers the machine's serial ports.
            string port = SerialPort.GetPortNames().First();
            // The file has no free targets and two ranges: A with an empty port field and B on the
            // real port, each with no targets and no programs.
            Program.system.LoadCSV(TestSystem.WriteFile("FreeTargets,0\r\n\r\nRanges,2\r\n" +
                "RangeName,A,\r\nTarget,0\r\n\r\nPrograms,0\r\n" +
                "RangeName,B," + port + "\r\nTarget,0\r\n\r\nPrograms,0\r\n"));

            // As the Open tile does after loading.
            form.UpdateRanges();
            form.UpdateTargets();
            form.UpdatePrograms();
            form.UpdateCOMPorts();

            // Logged matches substrings across all lines, so any line containing ERROR fails the
            // test.
            Assert.False(TestSystem.Logged("ERROR"));
            // Row 0 is range A, whose port cell stays null; row 1 is B and shows the port name.
            Assert.Null(Grid().Rows[0].Cells[PortColumn()].Value);
            Assert.Equal(port, Grid().Rows[1].Cells[PortColumn()].Value);
        });
    }
}
