/*
 * Checks how clsProgramSequence orders, replaces and clears actions, how each mover action's start
 * follows the move before it, how actions become PTX bytes with delay markers, and that a program
 * split into fixed-length checksummed blocks reads back the same. Describe renders actions as
 * second:action#target so that whole sequences can be compared as a single string.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace GARVATRA.Tests
{
    public class ProgramSequenceTests
    {
        /// <summary>
        /// Casts the range's target at a list index, not at a target number, to a PT-61.
        /// </summary>
        private static clsTargetPT61 PT61(clsRange range, int index) => (clsTargetPT61)range.GetTarget(index);

        /// <summary>
        /// Target actions get "#" and their target number; range actions such as PAUSE show only
        /// second and name.
        /// </summary>
        private static string Describe(IEnumerable<clsAction> actions) =>
            string.Join(" ", actions.Select(a => a.seconds + ":" + a + (a is clsTargetAction ? "#" + ((clsTargetAction)a).target.GetTargetNumber() : "")));

        [Fact]
        public void AddAction_KeepsSecondThenTargetOrder_ReplacesTheSameCell_AndPutsAPauseFirst() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            clsRange range = TestSystem.Range(null, "PT61#1", "PT61#2");
            clsProgramSequence program = new clsProgramSequence("P", 0);

            // Trace: at second 0, target 1 first gets DOWN and then FRND, which replaces it, and
            // EDGE#2 is sorted after #1 even though it was added first. At second 1, DOWN#2 is
            // gone once the pause is added, and EDGE#1 added afterwards comes after the pause.
            // FOE#2 at 4 sorts before the pause at 5. The last second is 5, so the total is 6.
            program.AddAction(new clsPT61Action(2, PT61(range, 0), ACTION.FOE));
            program.AddAction(new clsPT61Action(0, PT61(range, 1), ACTION.EDGE));
            program.AddAction(new clsPT61Action(0, PT61(range, 0), ACTION.DOWN));
            program.AddAction(new clsPT61Action(0, PT61(range, 0), ACTION.FRND));
            program.AddAction(new clsPT61Action(1, PT61(range, 1), ACTION.DOWN));
            program.AddAction(new clsRangeAction(range, ACTION.PAUSE, 1));
            program.AddAction(new clsPT61Action(1, PT61(range, 0), ACTION.EDGE));
            program.AddAction(new clsRangeAction(range, ACTION.PAUSE, 5));
            program.AddAction(new clsPT61Action(4, PT61(range, 1), ACTION.FOE));

            Assert.Equal("0:FRND#1 0:EDGE#2 1:PAUSE 1:EDGE#1 2:FOE#1 4:FOE#2 5:PAUSE", Describe(TestSystem.Field<List<clsAction>>(program, "actions")));
            Assert.Equal(6, program.GetTotalSeconds());
        });

        [Fact]
        public void MoverStarts_FollowTheMoveBefore_AfterAnInsertAndARemoval() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            clsRange range = TestSystem.Range(null, "MOVER#5", "PT61#5");
            clsTargetMover mover = (clsTargetMover)range.GetTarget(0);
            clsProgramSequence program = new clsProgramSequence("P", 20);
            // The start is taken from the mover's position at second 10 before anything else is
            // added, so it is POS_HOME.
            clsMoverAction later = new clsMoverAction(10, mover, 30, program.GetMoverPosition(mover, 10), LOCATIONS.POS_4);
            program.AddAction(new clsPT61Action(10, PT61(range, 1), ACTION.FOE));
            program.AddAction(later);
            Assert.Equal(LOCATIONS.POS_HOME, later.start);
            // The PT-61 of the same number keeps its action.
            Assert.Equal(2, program.GetSecondActions(10).Count);

            // A move to POS_2 at second 0 changes the start of the later move to POS_2; removing
            // it brings that start back to POS_HOME.
            program.AddAction(new clsMoverAction(0, mover, 30, program.GetMoverPosition(mover, 0), LOCATIONS.POS_2));
            Assert.Equal(LOCATIONS.POS_2, later.start);
            Assert.Equal(LOCATIONS.POS_2, program.GetMoverPosition(mover, 10));

            program.RemoveTargetAction(mover, 0);
            Assert.Equal(LOCATIONS.POS_HOME, later.start);
        });

        [Fact]
        public void GetPTXByteArray_WritesADelayMarkerOnceForEachChangeOfSecond() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            clsRange range = TestSystem.Range(null, "PT61#1", "PT61#2", "MOVER#3");
            clsProgramSequence program = new clsProgramSequence("P", 0);
            program.AddAction(new clsPT61Action(0, PT61(range, 0), ACTION.FOE));
            program.AddAction(new clsPT61Action(3, PT61(range, 1), ACTION.DOWN));
            program.AddAction(new clsMoverAction(10, (clsTargetMover)range.GetTarget(2), 20, LOCATIONS.POS_HOME, LOCATIONS.POS_1));
            program.AddAction(new clsPT61Action(12, PT61(range, 0), ACTION.EDGE));
            program.AddAction(new clsRangeAction(range, ACTION.PAUSE, 13));
            // Pairs read in order: foe on target 1 at 0; a delay of 3; the action on target 2 at
            // 3; a delay of 7 to second 10, where the mover gives only the marker; 2 to second 12;
            // edge on target 1; 1 to 13; the pause; then 300 seconds split as 255 and 45 to reach
            // 313 and the foe on target 2. Only the first 22 bytes are compared.
            program.AddAction(new clsPT61Action(313, PT61(range, 1), ACTION.FOE));

            // A mover action is not encoded: only its delay marker is. A 300-second gap is 255 + 45.
            Assert.Equal(new byte[] { 0xF2, 1, 0xFD, 3, 0xF0, 2, 0xFD, 7, 0xFD, 2, 0xF1, 1, 0xFD, 1, 0xFE, 1, 0xFD, 255, 0xFD, 45, 0xF2, 2 },
                program.GetPTXByteArray().Take(22));
        });

        [Fact]
        public void ASentProgramsBlocks_ReadBack_GiveTheSameActions() => TestSystem.OnUiThread(() =>
        {
            TestSystem.Start();
            clsRange range = TestSystem.Range(null, "PT61#1", "PT61#2");
            clsProgramSequence sent = new clsProgramSequence("P", 0);
            // One action each second from 0 to 149, alternating targets with a foe every fifth
            // second, is enough to span more than one block.
            for (int second = 0; second < 150; second++)
            {
                sent.AddAction(new clsPT61Action(second, PT61(range, second % 2), second % 5 == 0 ? ACTION.FOE : ACTION.DOWN));
            }
            sent.AddAction(new clsRangeAction(range, ACTION.PAUSE, 150));
            // 245 seconds later: the delay byte 0xF5 has the high nibble of a packet's first byte.
            sent.AddAction(new clsPT61Action(395, PT61(range, 0), ACTION.FOE));

            // The blocks as SendProgram writes them and RequestSequence puts them together.
            clsPTXPacket packet = new clsPTXPacket(clsPTXPacket.PTX_CMDS.SEND_PROG, 1, sent);
            List<byte> received = new List<byte>();
            for (byte[] block = packet.GetNextPacket(); block != null; block = packet.GetNextPacket())
            {
                // Each block is MAX_PKT_LEN bytes, and its checksum over the bytes before
                // CHKSUM_H_POS is stored high byte first, then low byte.
                Assert.Equal(clsPTX.MAX_PKT_LEN, block.Length);
                Assert.Equal(clsCOMPort.GetChkSum(ref block, 0, clsPTX.CHKSUM_H_POS), block[clsPTX.CHKSUM_H_POS] << 8 | block[clsPTX.CHKSUM_L_POS]);
                received.AddRange(block);
            }
            // The second block's checksum ends in a byte with the high nibble set.
            Assert.Equal(0xFA, received[2 * clsPTX.MAX_PKT_LEN - 1]);
            // Byte 1 of the first block holds the number of blocks.
            Assert.Equal(received.Count / clsPTX.MAX_PKT_LEN, received[1]);
            // The reader takes the range and starting second from the PTX object, so both are set
            // before decoding.
            Program.system.ptx.curr_range = range;
            Program.system.ptx.curr_seconds = 0;

            clsProgramSequence back = null;
            // A misread byte gives an action for a target the range lacks, which shows a message.
            Assert.Empty(TestSystem.MessageBoxes(() => back = clsPTXPacket.GetProgramSequence(received.ToArray(), 4)));

            // The program read back is named after the slot, 4. Its 396 seconds are the last
            // action at 395 plus one, and every second must render the same as the program sent.
            Assert.Equal("PTX4", back.GetProgramName());
            Assert.Equal(396, back.GetTotalSeconds());
            for (int second = 0; second < 396; second++)
            {
                Assert.Equal(Describe(sent.GetSecondActions(second)), Describe(back.GetSecondActions(second)));
            }
        });
    }
}
