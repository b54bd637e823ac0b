/*
 * Routes one action request to one of four action blocks and feeds each of them the same player
 * motion inputs. On each scan, __Process first sets ACTION_SEL and ACT on the mux and runs it. It
 * then copies the mux's SHOOT, CATCH, DEF and PASS outputs into the ACT inputs of the shoot,
 * catch, defend and pass blocks, and the mux's PLAYER_ACTION into this block's output. Finally it
 * runs pass, defend, catch and shoot in that order, each with identical position, axis and
 * kick-range inputs.
 */
namespace ProConOS_eCLR {
    using System;
    using System.Iec61131Lib;
    
    
    [FUNCTION_BLOCK()]
    public class PLAYER_ACTIONS {
        
        public double Y_POS;
        
        public double X_POS;
        
        /// <summary>
        /// Axis handed unchanged to all four action blocks on every scan, together with PLAYER_ROT.
        /// </summary>
        public AXIS_REF PLAYER_TRANS;
        
        public AXIS_REF PLAYER_ROT;
        
        public double MAX_PLAYER_TRANS;
        
        public double PLAYER_POS;
        
        /// <summary>
        /// Selector forwarded to the mux; how its values map to actions is decided there.
        /// </summary>
        public System.Int16 ACTION_SEL;
        
        /// <summary>
        /// Forwarded to the mux as START_ACTION.
        /// </summary>
        public bool ACT;
        
        public double BACK_KICK_RANGE;
        
        public double FRONT_KICK_RANGE;
        
        [FUNCTION_BLOCK()]
        public PLAYER_ACTION_MUX PLAYER_ACTION_MUX = new PLAYER_ACTION_MUX();
        
        [FUNCTION_BLOCK()]
        public PLAYER_SHOOT PLAYER_SHOOT = new PLAYER_SHOOT();
        
        [FUNCTION_BLOCK()]
        public PLAYER_CATCH PLAYER_CATCH = new PLAYER_CATCH();
        
        [FUNCTION_BLOCK()]
        public PLAYER_DEFEND PLAYER_DEFEND = new PLAYER_DEFEND();
        
        [FUNCTION_BLOCK()]
        public PLAYER_PASS PLAYER_PASS = new PLAYER_PASS();
        
        /// <summary>
        /// Copied from the mux right after it runs, so it reflects this scan's ACTION_SEL and ACT.
        /// </summary>
        public System.Int16 PLAYER_ACTION;
        
        public __CSS __css;
        
        /// <summary>
        /// Forwards to each of the five child blocks; a child added later needs a matching call
        /// here, in __RInit and in rctor.
        /// </summary>
        public void __Init() {
            this.PLAYER_ACTION_MUX.__Init();
            this.PLAYER_SHOOT.__Init();
            this.PLAYER_CATCH.__Init();
            this.PLAYER_DEFEND.__Init();
            this.PLAYER_PASS.__Init();
        }
        
        public void __RInit() {
            this.PLAYER_ACTION_MUX.__RInit();
            this.PLAYER_SHOOT.__RInit();
            this.PLAYER_CATCH.__RInit();
            this.PLAYER_DEFEND.__RInit();
            this.PLAYER_PASS.__RInit();
        }
        
        public void rctor() {
            this.PLAYER_ACTION_MUX.rctor();
            this.PLAYER_SHOOT.rctor();
            this.PLAYER_CATCH.rctor();
            this.PLAYER_DEFEND.rctor();
            this.PLAYER_PASS.rctor();
        }
        
        /// <summary>
        /// The mux must run before its outputs are copied into the action blocks' ACT inputs;
        /// otherwise each action block would act on the previous scan's selection.
        /// </summary>
        public void __Process() {
            this.PLAYER_ACTION_MUX.ACTION_SEL = ACTION_SEL;
            this.PLAYER_ACTION_MUX.START_ACTION = ACT;
            this.PLAYER_ACTION_MUX.__Process();
            this.PLAYER_SHOOT.ACT = this.PLAYER_ACTION_MUX.SHOOT;
            this.PLAYER_CATCH.ACT = this.PLAYER_ACTION_MUX.CATCH;
            this.PLAYER_DEFEND.ACT = this.PLAYER_ACTION_MUX.DEF;
            this.PLAYER_PASS.ACT = this.PLAYER_ACTION_MUX.PASS;
            PLAYER_ACTION = this.PLAYER_ACTION_MUX.PLAYER_ACTION;
            // The same eight shared inputs are set on each action block just before it runs, so a
            // new shared input must be assigned in all four groups.
            this.PLAYER_PASS.X_POS = X_POS;
            this.PLAYER_PASS.Y_POS = Y_POS;
            this.PLAYER_PASS.PLAYER_TRANS = PLAYER_TRANS;
            this.PLAYER_PASS.PLAYER_ROT = PLAYER_ROT;
            this.PLAYER_PASS.MAX_PLAYER_TRANS = MAX_PLAYER_TRANS;
            this.PLAYER_PASS.PLAYER_POS = PLAYER_POS;
            this.PLAYER_PASS.BACK_KICK_RANGE = BACK_KICK_RANGE;
            this.PLAYER_PASS.FRONT_KICK_RANGE = FRONT_KICK_RANGE;
            this.PLAYER_PASS.__Process();
            this.PLAYER_DEFEND.X_POS = X_POS;
            this.PLAYER_DEFEND.Y_POS = Y_POS;
            this.PLAYER_DEFEND.PLAYER_TRANS = PLAYER_TRANS;
            this.PLAYER_DEFEND.PLAYER_ROT = PLAYER_ROT;
            this.PLAYER_DEFEND.MAX_PLAYER_TRANS = MAX_PLAYER_TRANS;
            this.PLAYER_DEFEND.PLAYER_POS = PLAYER_POS;
            this.PLAYER_DEFEND.BACK_KICK_RANGE = BACK_KICK_RANGE;
            this.PLAYER_DEFEND.FRONT_KICK_RANGE = FRONT_KICK_RANGE;
            this.PLAYER_DEFEND.__Process();
            this.PLAYER_CATCH.X_POS = X_POS;
            this.PLAYER_CATCH.Y_POS = Y_POS;
            this.PLAYER_CATCH.PLAYER_TRANS = PLAYER_TRANS;
            this.PLAYER_CATCH.PLAYER_ROT = PLAYER_ROT;
            this.PLAYER_CATCH.MAX_PLAYER_TRANS = MAX_PLAYER_TRANS;
            this.PLAYER_CATCH.PLAYER_POS = PLAYER_POS;
            this.PLAYER_CATCH.BACK_KICK_RANGE = BACK_KICK_RANGE;
            this.PLAYER_CATCH.FRONT_KICK_RANGE = FRONT_KICK_RANGE;
            this.PLAYER_CATCH.__Process();
            this.PLAYER_SHOOT.X_POS = X_POS;
            this.PLAYER_SHOOT.Y_POS = Y_POS;
            this.PLAYER_SHOOT.PLAYER_TRANS = PLAYER_TRANS;
            this.PLAYER_SHOOT.PLAYER_ROT = PLAYER_ROT;
            this.PLAYER_SHOOT.MAX_PLAYER_TRANS = MAX_PLAYER_TRANS;
            this.PLAYER_SHOOT.PLAYER_POS = PLAYER_POS;
            this.PLAYER_SHOOT.BACK_KICK_RANGE = BACK_KICK_RANGE;
            this.PLAYER_SHOOT.FRONT_KICK_RANGE = FRONT_KICK_RANGE;
            // All four action blocks run every scan whatever the selection; a block whose ACT is
            // off still executes.
            this.PLAYER_SHOOT.__Process();
        }
    }
}
