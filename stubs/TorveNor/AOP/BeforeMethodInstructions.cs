// Stand-in for the platform's type TorveNor.AOP.BeforeMethodInstructions.
namespace TorveNor.AOP
{
    /// <summary>An aspect's answer before a call: the value that takes the place of the call's result.</summary>
    public class BeforeMethodInstructions
    {
        public BeforeMethodInstructions(object returnValue)
        {
            ReturnValue = returnValue;
        }

        public object ReturnValue { get; private set; }
    }
}
