/*
 * Base for the action blocks. Each shown subclass's __Process calls MOVE with its own two rotation
 * angles, and MOVE sets both axes from the ball position inputs.
 */
namespace ProConOS_eCLR {
    using System;
    using System.Iec61131Lib;
    
    
    [FUNCTION_BLOCK()]
    public class PLAYER_MOVE {
        
        public bool ACT;
        
        public double X_POS;
        
        public double Y_POS;
        
        public AXIS_REF PLAYER_TRANS;
        
        public AXIS_REF PLAYER_ROT;
        
        public double MAX_PLAYER_TRANS;
        
        public double PLAYER_POS;
        
        public double BACK_KICK_RANGE;
        
        public double FRONT_KICK_RANGE;
        
        public void __Init() {
        }
        
        public void __RInit() {
        }
        
        public void rctor() {
        }
        
        protected void MOVE(double IN_REACH_ROT, double OUT_OF_REACH_ROT) {
            // With ACT false neither axis is written, so both keep their last commanded positions.
            if (ACT) {
                PLAYER_TRANS.POSITION = Math.Min(Math.Max(Y_POS, 0.0), MAX_PLAYER_TRANS);
                // Reach is inclusive at both ends: with PLAYER_POS 100, back range 10 and front
                // range 30, X_POS from 90 to 130 counts as in reach.
                if (PLAYER_POS - BACK_KICK_RANGE <= X_POS && X_POS <= PLAYER_POS + FRONT_KICK_RANGE) {
                    PLAYER_ROT.POSITION = IN_REACH_ROT;
                }
                else {
                    PLAYER_ROT.POSITION = OUT_OF_REACH_ROT;
                }
            }
        }
    }
}
