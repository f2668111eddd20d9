/*
 * A timed action tied to one target, with the seconds handled by clsAction.
 */
namespace GARVATRA
{
    public abstract class clsTargetAction : clsAction
    {
        public clsTarget target;

        public clsTargetAction() : base() {}

        public clsTargetAction(int seconds, clsTarget target) : base(seconds)
        {
            this.target = target;
        }
    }
}
