/*
 * Holds one timed mover command (start location, end location and speed) and estimates how long
 * the move takes from the location distance and the speed.
 */
using System;

namespace GARVATRA
{
    public class clsMoverAction : clsTargetAction
    {
        public LOCATIONS start;
        public LOCATIONS dest;
        private int speed;

        public int Speed
        {
            get { return speed; }
            // Values outside 1 to clsTargetMover.MAX_SPEED are ignored and the old speed is kept.
            set {
                if (value <= clsTargetMover.MAX_SPEED &&
                    value > 0)
                {
                    speed = value;
                }
            }
        }

        public clsMoverAction(int start_sec, clsTargetMover target) : base(start_sec, target)
        {
            speed = -1;
        }

        public clsMoverAction(int start_sec, clsTargetMover target, int speed, 
                              LOCATIONS start, LOCATIONS dest) : base(start_sec, target)
        {
            this.speed = speed;
            this.start = start;
            this.dest = dest;
        }

        public double GetEstTime()
        {
            // Worked example with distance 10 and speed 20: 14.383 minus 2.1 is 12.283, divided by
            // 2.0 is about 6.14, plus 2.1 is about 8.24. Because of the clamp at 0, short moves
            // come out at 2.1.
            double time = Math.Abs(((int)dest - (int)start) * 1.4383);
            time -= ((speed / 20.0f) * 2.1);
            
            if (time < 0)
            {
                time = 0;
            }
            time /= (speed / 10.0f);
            time += 2.1;
            return time;
        }

        public override string ToString()
        {
            // Speed is shown in tenths, so 25 prints as 2.5.
            return ((int)start).ToString() + "->" + ((int)dest).ToString() + "@" + ((double)(speed)/10).ToString("F1");
        }

        private void UpdateEstTime()
        {}
    }
}
