namespace GARVATRA
{

    /// <summary>
    /// NORMAL is the plain port a dialog asks for when it opens its own port.
    /// </summary>
    public enum COM_PORT_TYPE { TARGET, PTX, NORMAL };

    public enum HIT_STYLE { OFF, BOB, DIE };

    public enum LOCATIONS { POS_HOME, POS_1, POS_2, POS_3, POS_4, 
                            POS_5, POS_6, POS_7, POS_8, POS_9 };

    public enum ACTION { NONE, FRND, EDGE, FOE, DOWN, TOGGLE,
                           MOVE, DELAY, PAUSE};

    // The status character the PTX answers for a slot.
    public enum SLOT_STATUS { EMPTY = '0', ENGAGED = '1', PTX_NOT_SEEN = '2' };
}
