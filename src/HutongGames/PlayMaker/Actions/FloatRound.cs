/*
 * Rounds a float variable to zero to four decimal places and writes the result to a float
 * variable, a string variable, or both. OnEnter and OnUpdate both call one conversion routine.
 * Unless everyFrame is set, the action finishes right after the first conversion; otherwise the
 * outputs are refreshed every frame.
 */
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory(ActionCategory.Math)]
    [Tooltip("Round Float with decimal places.")]
    public class FloatRound : FsmStateAction
    {
        [RequiredField]
        [UIHint(UIHint.Variable)]
        public FsmFloat floatVariable;

        [UIHint(UIHint.Variable)]
        public FsmFloat storeFloatResult;

        [UIHint(UIHint.Variable)]
        public FsmString storeStringResult;

        public enum Operation
        {
            None,
            One,
            Two,
            Three,
            Four
        }
        /// <summary>
        /// The enum members are in order, so each one's position matches its count of decimal
        /// places (None is 0, Four is 4).
        /// </summary>
        public Operation decimalPlaces = Operation.Two;

        public bool everyFrame;

        public override void Reset()
        {
            floatVariable = null;
            storeFloatResult = null;
            storeStringResult = null;
            decimalPlaces = Operation.Two;
            everyFrame = false;
        }

        public override void OnEnter()
        {
            DoConvertFloat();

            if (!everyFrame)
            {
                Finish();
            }
        }

        public override void OnUpdate()
        {
            DoConvertFloat();
        }

        void DoConvertFloat()
        {
            // Each output is written only when it is set, so either one can be left empty.
            if (storeFloatResult != null)
            {
                // Each case scales by 10 to the power of the decimal places, rounds to a whole
                // number, then scales back. Example for Two: 1.23456 * 100 = 123.456, which rounds
                // to 123, and 123 / 100 = 1.23.
                switch (decimalPlaces)
                {
                    case Operation.None:
                        storeFloatResult.Value = Mathf.Round(floatVariable.Value);
                        break;

                    case Operation.One:
                        storeFloatResult.Value = Mathf.Round(floatVariable.Value * 10f) / 10f;
                        break;

                    case Operation.Two:
                        storeFloatResult.Value = Mathf.Round(floatVariable.Value * 100f) / 100f;
                        break;

                    case Operation.Three:
                        storeFloatResult.Value = Mathf.Round(floatVariable.Value * 1000f) / 1000f;
                        break;

                    case Operation.Four:
                        storeFloatResult.Value = Mathf.Round(floatVariable.Value * 10000f) / 10000f;
                        break;
                }
            }

            if (storeStringResult != null)
            {
                // The string path formats the original value rather than the rounded float. "F" +
                // n builds a fixed-point format string such as "F2", so 1.23456 becomes "1.23" in
                // the current culture's number format.
                switch (decimalPlaces)
                {
                    case Operation.None:
                        storeStringResult.Value = floatVariable.Value.ToString("F" + 0);
                        break;

                    case Operation.One:
                        storeStringResult.Value = floatVariable.Value.ToString("F" + 1);
                        break;

                    case Operation.Two:
                        storeStringResult.Value = floatVariable.Value.ToString("F" + 2);
                        break;

                    case Operation.Three:
                        storeStringResult.Value = floatVariable.Value.ToString("F" + 3);
                        break;

                    case Operation.Four:
                        storeStringResult.Value = floatVariable.Value.ToString("F" + 4);
                        break;
                }
            }

        }
    }
}
