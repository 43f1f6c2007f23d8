// Stand-in for the PlayMaker plug-in, which can't be had here: only the members src/ calls.
using System;

namespace HutongGames.PlayMaker
{
    public enum ActionCategory
    {
        Math
    }

    public enum UIHint
    {
        Variable
    }

    public class ActionCategoryAttribute : Attribute
    {
        public ActionCategoryAttribute(ActionCategory category)
        {
        }
    }

    public class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string text)
        {
        }
    }

    public class RequiredFieldAttribute : Attribute
    {
    }

    public class UIHintAttribute : Attribute
    {
        public UIHintAttribute(UIHint hint)
        {
        }
    }

    public class FsmFloat
    {
        public float Value { get; set; }
    }

    public class FsmString
    {
        public string Value { get; set; }
    }

    public abstract class FsmStateAction
    {
        // The FSM stops calling OnUpdate once this is set.
        public bool Finished { get; private set; }

        public virtual void Reset()
        {
        }

        public virtual void OnEnter()
        {
        }

        public virtual void OnUpdate()
        {
        }

        public void Finish()
        {
            Finished = true;
        }
    }
}
