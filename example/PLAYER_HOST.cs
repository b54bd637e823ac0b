#:project ../src/PLAYER.csproj
#:property InvariantGlobalization=true
// Does the PLC runtime's part: creates PLAYER_ACTIONS for one rod, calls rctor and __Init once,
// then __Process once for each input line "ACTION_SEL ACT X_POS Y_POS" (ACT 1 or 0).
using System;
using ProConOS_eCLR;

var rod = new PLAYER_ACTIONS {
    PLAYER_TRANS = new AXIS_REF(), PLAYER_ROT = new AXIS_REF(),
    PLAYER_POS = 100, MAX_PLAYER_TRANS = 200, BACK_KICK_RANGE = 10, FRONT_KICK_RANGE = 30,
};
rod.rctor();
rod.__Init();
while (Console.ReadLine() is { } line) {
    // Repeated spaces give no empty fields. A line with fewer than four fields throws and ends the
    // run.
    var input = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    rod.ACTION_SEL = short.Parse(input[0]);
    // Any ACT other than exactly "1" reads as false.
    rod.ACT = input[1] == "1";
    rod.X_POS = double.Parse(input[2]);
    rod.Y_POS = double.Parse(input[3]);
    rod.__Process();
    Console.WriteLine($"PLAYER_ACTION {rod.PLAYER_ACTION} TRANS {rod.PLAYER_TRANS.POSITION} ROT {rod.PLAYER_ROT.POSITION}");
}
