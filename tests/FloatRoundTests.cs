/*
 * Checks the FloatRound action with xUnit. Each test builds the action through Enter the way
 * PlayMaker would, then asserts the rounded float and text written to the given outputs and
 * whether the action finished. A null output plays an unassigned variable, and the every-frame
 * test drives OnUpdate by hand after changing the input.
 */
using System.Globalization;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using Xunit;

public class FloatRoundTests
{
    public FloatRoundTests()
    {
        // xUnit runs the constructor before each test, and fixing the culture keeps expected texts
        // such as "3.14" independent of the machine's decimal separator.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
    }

    // Does PlayMaker's part: Reset, assign the fields, then enter the state.
    static FloatRound Enter(float value, FloatRound.Operation places, FsmFloat storeFloat, FsmString storeString, bool everyFrame = false)
    {
        var action = new FloatRound();
        action.Reset();
        action.floatVariable = new FsmFloat { Value = value };
        action.storeFloatResult = storeFloat;
        action.storeStringResult = storeString;
        action.decimalPlaces = places;
        action.everyFrame = everyFrame;
        action.OnEnter();
        return action;
    }

    [Fact]
    public void EnteringTheStateStoresTheRoundedFloatAndTextAndFinishes()
    {
        var storeFloat = new FsmFloat();
        var storeString = new FsmString();
        var action = Enter(3.14159f, FloatRound.Operation.Two, storeFloat, storeString);
        Assert.Equal(3.14f, storeFloat.Value);
        Assert.Equal("3.14", storeString.Value);
        Assert.True(action.Finished);
    }

    [Theory]
    [InlineData(FloatRound.Operation.None, 1f, "1")]
    [InlineData(FloatRound.Operation.One, 1.2f, "1.2")]
    [InlineData(FloatRound.Operation.Two, 1.23f, "1.23")]
    [InlineData(FloatRound.Operation.Three, 1.235f, "1.235")]
    [InlineData(FloatRound.Operation.Four, 1.2346f, "1.2346")]
    public void EachDecimalPlacesRoundsToItsPlaces(FloatRound.Operation places, float expectedFloat, string expectedString)
    {
        var storeFloat = new FsmFloat();
        var storeString = new FsmString();
        // Every row rounds the same input, 1.23456: Three gives 1.235, Four gives 1.2346 and None
        // gives the whole number 1.
        Enter(1.23456f, places, storeFloat, storeString);
        Assert.Equal(expectedFloat, storeFloat.Value);
        Assert.Equal(expectedString, storeString.Value);
    }

    [Fact]
    public void EveryFrameStaysUnfinishedAndRecomputesOnUpdate()
    {
        var storeFloat = new FsmFloat();
        var action = Enter(1.234f, FloatRound.Operation.One, storeFloat, null, true);
        // With everyFrame set, OnEnter must leave the action unfinished, so the following OnUpdate
        // reads the new 5.678 and rounds it to 5.7.
        Assert.False(action.Finished);
        action.floatVariable.Value = 5.678f;
        action.OnUpdate();
        Assert.Equal(5.7f, storeFloat.Value);
    }

    [Fact]
    public void AnUnassignedFloatIsLeftAloneWhileTheTextIsWritten()
    {
        var storeString = new FsmString();
        Enter(2.345f, FloatRound.Operation.One, null, storeString);
        Assert.Equal("2.3", storeString.Value);
    }

    [Fact]
    public void AnExactHalfGoesToTheEvenNumber()
    {
        var storeFloat = new FsmFloat();
        // This matches the stub Mathf.Round's half-to-even rule, so 2.5 gives 2 and 3.5 gives 4.
        Enter(2.5f, FloatRound.Operation.None, storeFloat, null);
        Assert.Equal(2f, storeFloat.Value);
        Enter(3.5f, FloatRound.Operation.None, storeFloat, null);
        Assert.Equal(4f, storeFloat.Value);
    }
}
