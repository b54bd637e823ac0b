/*
 * Catch action: the rod rotates to 30 with the ball in reach, otherwise to 0.
 */
namespace ProConOS_eCLR {
    using System;
    using System.Iec61131Lib;
    
    
    [FUNCTION_BLOCK()]
    public class PLAYER_CATCH : PLAYER_MOVE {
        
        public void __Process() {
            MOVE(30.0, 0.0);
        }
    }
}
