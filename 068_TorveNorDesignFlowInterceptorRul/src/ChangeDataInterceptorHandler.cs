/*
 * Handler whose change instructions persist in a single ORM binary field. The private
 * InstructionStorage property writes the wrapper object with WritableHelper and reads it back,
 * while Instructions passes straight through to the wrapper. Its overall rule order uses the
 * prefix 1, so RuleOrder 0 gives 11000.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.Properties;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [ORMEntity("ir_change_handler")]
    public class ChangeDataInterceptorHandler : AbstractInterceptorRuleHandler
    {
        [PropertyHidden]
        public AbstractChangeInstruction[] Instructions
        {
            get { return instructions.Instructions; }
            set { instructions.Instructions = value; }
        }

        private InstructionStorage instructions = new InstructionStorage();

        [ORMField]
        private byte[] InstructionStorage
        {
            get
            {
                return WritableHelper.Write(instructions);
            }
            set
            {
                // Null or empty bytes yield a fresh wrapper holding an empty array instead of a
                // read attempt.
                if (value == null || value.Length == 0)
                {
                    instructions = new InstructionStorage();
                }
                else
                {
                    instructions = WritableHelper.Read<InstructionStorage>(value);
                }
            }
        }

        public override int OverallRuleOrder
        {
            get { return int.Parse("1" + "" + (this.RuleOrder + 1000)); }
        }
    }

    /// <summary>
    /// Writable wrapper that lets the instruction array be written as one object. It starts with an
    /// empty array, though its setter accepts null.
    /// </summary>
    [Writable]
    public class InstructionStorage
    {
        [WritableValueAttribute]
        private AbstractChangeInstruction[] instructions = new AbstractChangeInstruction[0];

        public AbstractChangeInstruction[] Instructions
        {
            get
            {
                return instructions;
            }
            set
            {
                instructions = value;
            }
        }
    }
}
