/*
 * Defend action: rotation is set to 0 whether or not the ball is in reach.
 */
namespace ProConOS_eCLR {
    using System;
    using System.Iec61131Lib;
    
    
    [FUNCTION_BLOCK()]
    public class PLAYER_DEFEND : PLAYER_MOVE {
        
        public void __Process() {
            MOVE(0.0, 0.0);
        }
    }
}
