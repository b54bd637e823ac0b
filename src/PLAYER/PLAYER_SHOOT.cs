/*
 * Shoot action: the rod rotates to 90 with the ball in reach, otherwise to -45.
 */
namespace ProConOS_eCLR {
    using System;
    using System.Iec61131Lib;
    
    
    [FUNCTION_BLOCK()]
    public class PLAYER_SHOOT : PLAYER_MOVE {
        
        public void __Process() {
            MOVE(90.0, -45.0);
        }
    }
}
