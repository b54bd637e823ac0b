/*
 * Runs PLAYER_ACTIONS through single cycles using the example host's rod settings and checks the
 * action code and axis positions it leaves. The tests cover the rotation for each action in reach,
 * the inclusive kick window, clamping of translation, and that inactive cycles leave the axes
 * unchanged.
 */
using ProConOS_eCLR;
using Xunit;

public class PLAYER_ACTIONS_TESTS {
    
    // The example's rod, created and started as the PLC runtime does.
    static PLAYER_ACTIONS Rod() {
        var rod = new PLAYER_ACTIONS {
            PLAYER_TRANS = new AXIS_REF(), PLAYER_ROT = new AXIS_REF(),
            PLAYER_POS = 100, MAX_PLAYER_TRANS = 200, BACK_KICK_RANGE = 10, FRONT_KICK_RANGE = 30,
        };
        rod.rctor();
        rod.__Init();
        return rod;
    }
    
    static void Cycle(PLAYER_ACTIONS rod, short actionSel, bool act, double x, double y) {
        rod.ACTION_SEL = actionSel;
        rod.ACT = act;
        rod.X_POS = x;
        rod.Y_POS = y;
        rod.__Process();
    }
    
    [Theory]
    [InlineData(1, 90.0)]
    [InlineData(2, 30.0)]
    [InlineData(3, 0.0)]
    [InlineData(4, 45.0)]
    public void EachActionFollowsTheBallInReach(short actionSel, double rot) {
        var rod = Rod();
        // Starting the rotation at 99 proves that each expected angle, including the defend
        // action's 0, was written by this cycle.
        rod.PLAYER_ROT.POSITION = 99;
        Cycle(rod, actionSel, true, 120, 80);
        Assert.Equal(actionSel, rod.PLAYER_ACTION);
        Assert.Equal(80, rod.PLAYER_TRANS.POSITION);
        Assert.Equal(rot, rod.PLAYER_ROT.POSITION);
    }
    
    /// <summary>
    /// The kick window is 90 to 130 (100 - 10 to 100 + 30), so 89 and 131 fall just outside it and
    /// give the shoot action's -45.
    /// </summary>
    [Theory]
    [InlineData(89, -45.0)]
    [InlineData(90, 90.0)]
    [InlineData(130, 90.0)]
    [InlineData(131, -45.0)]
    public void ShootStrikesOnlyWithinKickRange(double x, double rot) {
        var rod = Rod();
        Cycle(rod, 1, true, x, 80);
        Assert.Equal(rot, rod.PLAYER_ROT.POSITION);
    }
    
    [Fact]
    public void TranslationStaysWithinTheRodsTravel() {
        var rod = Rod();
        Cycle(rod, 3, true, 120, 250);
        Assert.Equal(rod.MAX_PLAYER_TRANS, rod.PLAYER_TRANS.POSITION);
        Cycle(rod, 3, true, 120, -5);
        Assert.Equal(0, rod.PLAYER_TRANS.POSITION);
    }
    
    [Fact]
    public void NoActionLeavesTheAxes() {
        var rod = Rod();
        Cycle(rod, 4, true, 125, 60);
        // Code 7 is outside 1 to 4, so the action becomes 0, while the axes stay at the 60 and 45
        // set by the pass cycle.
        Cycle(rod, 7, true, 50, 10);
        Assert.Equal(0, rod.PLAYER_ACTION);
        Cycle(rod, 1, false, 50, 10);
        Assert.Equal(0, rod.PLAYER_ACTION);
        Assert.Equal(60, rod.PLAYER_TRANS.POSITION);
        Assert.Equal(45, rod.PLAYER_ROT.POSITION);
    }
}
