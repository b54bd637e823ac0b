/*
 * Turns a selected action number into one action code and four flags, of which at most one is
 * true. Everything is recomputed on each __Process call, and nothing is kept between calls.
 */
namespace ProConOS_eCLR {
    using System;
    using System.Iec61131Lib;
    
    
    [FUNCTION_BLOCK()]
    public class PLAYER_ACTION_MUX {
        
        public System.Int16 ACTION_SEL;
        
        public bool START_ACTION;
        
        public bool SHOOT;
        
        public bool CATCH;
        
        public bool DEF;
        
        public bool PASS;
        
        public System.Int16 PLAYER_ACTION;
        
        public void __Init() {
        }
        
        public void __RInit() {
        }
        
        public void rctor() {
        }
        
        public void __Process() {
            // Codes 1 to 4 pass through only while START_ACTION is set. Anything else, such as 7
            // or 0, gives 0 and clears all four flags.
            if (START_ACTION && ACTION_SEL >= 1 && ACTION_SEL <= 4) {
                PLAYER_ACTION = ACTION_SEL;
            }
            else {
                PLAYER_ACTION = 0;
            }
            SHOOT = PLAYER_ACTION == 1;
            CATCH = PLAYER_ACTION == 2;
            DEF = PLAYER_ACTION == 3;
            PASS = PLAYER_ACTION == 4;
        }
    }
}
