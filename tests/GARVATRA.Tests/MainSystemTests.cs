/*
 * Checks the main system's CSV reading and writing. One test reads the sectioned format of free
 * targets, ranges, targets and per-second program rows into ranges and actions. Another reads the
 * older quoted format, which gives a single range, and a third shows that saving a loaded file and
 * then loading and saving it again gives identical text.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace GARVATRA.Tests
{
    public class MainSystemTests
    {
        /// <summary>
        /// The free-target line lists PT61:1 and PT61:2 as well, but the range takes those two, so
        /// MOVER:5 is left as the only free target. In each second row, the cells after the second
        /// follow the range's target order; PAUSE in every cell reads as one range pause, and
        /// "2,,DOWN" puts DOWN on the second target.
        /// </summary>
        internal const string NEW_FORMAT =
            "FreeTargets,3\r\nPT61:1,PT61:2,MOVER:5\r\nRanges,1\r\nRangeName,Alpha,\r\nTarget,2\r\nPT61:1,PT61:2\r\n" +
            "Programs,1\r\nProgramName,P1\r\nSeconds,3\r\n0,FOE,\r\n1,PAUSE,PAUSE\r\n2,,DOWN\r\n";

        [Fact]
        public void LoadCSV_NewFormat_GivesRangesTargetsAndPrograms() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            Program.system.LoadCSV(TestSystem.WriteFile(NEW_FORMAT));

            clsRange range = Program.system.GetRangeByName("Alpha");
            Assert.Single(Program.system.ranges);
            // The new format names no port, so the range is left with none.
            Assert.Null(range.COMport);
            Assert.Equal(new[] { 1, 2 }, range.GetTargets().Select(t => t.GetTargetNumber()));
            Assert.Equal(clsTarget.TYPE.MOVER, range.GetFreeTargets().Single().TargetType());

            clsProgramSequence program = range.GetProgramByName("P1");
            Assert.Equal(3, program.GetTotalSeconds());
            clsPT61Action foe = (clsPT61Action)program.GetSecondActions(0).Single();
            Assert.Equal(ACTION.FOE, foe.action);
            Assert.Same(range.GetTarget(0), foe.target);
            Assert.IsType<clsRangeAction>(program.GetSecondActions(1).Single());
            Assert.Same(range.GetTarget(1), ((clsPT61Action)program.GetSecondActions(2).Single()).target);
        });

        [Fact]
        public void LoadCSV_OldFormat_GivesOneRangeOfPT61sAndProgramPTX1() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            // Quoted old format: two targets, program PTX1 of two seconds, then one line per cell,
            // second by second and target by target within the second. Friend lands on target 1 at
            // second 0 and Down on target 2 at second 1, and the range gets the name Range and the
            // port COM1.
            Program.system.LoadCSV(TestSystem.WriteFile(
                "\"Target\",2\r\n\"PTX1\",0\r\n\"Seconds\",2\r\n\"Friend\"\r\n\"\"\r\n\"\"\r\n\"Down\"\r\n"));

            clsRange range = Program.system.GetRangeByName("Range");
            Assert.Equal("COM1", range.COMport.ToString());
            Assert.Equal(2, range.GetTargets().Count);
            clsProgramSequence program = range.GetProgramByName("PTX1");
            Assert.Equal(ACTION.FRND, program.GetSecondActions(0).Single().action);
            Assert.Same(range.GetTarget(1), ((clsPT61Action)program.GetSecondActions(1).Single()).target);
        });

        [Fact]
        public void SaveCSV_ThenLoadCSV_GivesTheSameConfiguration() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            // Targets numbered 3 and 4: the columns follow the range's targets, not the numbers 1..N.
            Program.system.LoadCSV(TestSystem.WriteFile(NEW_FORMAT.Replace("PT61:1", "PT61:3").Replace("PT61:2", "PT61:4")));
            // WriteFile with empty text gives the path of an empty file, which SaveCSV then fills.
            string first = TestSystem.WriteFile("");
            Program.system.SaveCSV(first);

            // The saved file is loaded after another Start and then saved again. Equal text shows
            // the save keeps all that load reads, and the Contains check shows that the cells of
            // targets 3 and 4 stayed in their columns.
            TestSystem.Start();
            Program.system.LoadCSV(first);
            string second = TestSystem.WriteFile("");
            Program.system.SaveCSV(second);

            Assert.Equal(File.ReadAllText(first), File.ReadAllText(second));
            Assert.Contains("0,FOE,\r\n1,PAUSE,PAUSE\r\n2,,DOWN", File.ReadAllText(second));
        });
    }
}
