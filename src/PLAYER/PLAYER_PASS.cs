/*
 * Pass action: the rod rotates to 45 with the ball in reach, otherwise to -20.
 */
namespace ProConOS_eCLR {
    using System;
    using System.Iec61131Lib;
    
    
    [FUNCTION_BLOCK()]
    public class PLAYER_PASS : PLAYER_MOVE {
        
        public void __Process() {
            MOVE(45.0, -20.0);
        }
    }
}
