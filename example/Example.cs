// Does PlayMaker's part for one FloatRound state:
// dotnet run --project example -- PLACES OUTPUTS EVERYFRAME VALUE [VALUE...]
using System;
using System.Globalization;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;

var action = new FloatRound();
action.Reset();
action.decimalPlaces = Enum.Parse<FloatRound.Operation>(args[0]);
if (args[1] != "string")
{
    action.storeFloatResult = new FsmFloat();
}
if (args[1] != "float")
{
    action.storeStringResult = new FsmString();
}
action.everyFrame = bool.Parse(args[2]);
action.floatVariable = new FsmFloat { Value = float.Parse(args[3], CultureInfo.InvariantCulture) };
action.OnEnter();
Print(0);

// Each further value is set before one more frame, while the action is not finished.
for (var frame = 1; frame + 3 < args.Length && !action.Finished; frame++)
{
    action.floatVariable.Value = float.Parse(args[frame + 3], CultureInfo.InvariantCulture);
    action.OnUpdate();
    Print(frame);
}

void Print(int frame)
{
    var text = action.storeStringResult?.Value ?? "-";
    var number = action.storeFloatResult?.Value.ToString() ?? "-";
    Console.WriteLine($"frame {frame}: float {number}, text {text}{(action.Finished ? ", finished" : "")}");
}
