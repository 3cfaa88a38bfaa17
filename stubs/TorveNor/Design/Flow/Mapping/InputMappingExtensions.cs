// Stand-in for the platform's IInputMapping.GetInputValue (TorveNor.Design.Flow.Mapping).
using System;
using System.Collections;
using System.Globalization;

namespace TorveNor.Design.Flow.Mapping
{
    public static class InputMappingExtensions
    {
        /// <summary>
        /// The value a mapping gives an input of a step, from the flow's data, made the input's type
        /// where it is a simple type (text "12" for a number input), or a list where the input is one.
        /// </summary>
        public static object GetInputValue(this IInputMapping mapping, object step, FlowStateData flowData, DecisionsType type, bool isList, string inputName, object context)
        {
            object value = mapping.GetValue(flowData);
            Type target = type == null ? null : type.GetNativeType();
            if (value == null || target == null)
                return value;
            if (isList)
            {
                if (value.GetType().IsArray && target.IsAssignableFrom(value.GetType().GetElementType()))
                    return value;
                IEnumerable items = value as IEnumerable;
                if (items == null || value is string)
                    items = new[] { value };
                ArrayList list = new ArrayList();
                foreach (object item in items)
                    list.Add(Convert(item, target));
                return list.ToArray(target);
            }
            return Convert(value, target);
        }

        private static object Convert(object value, Type target)
        {
            if (value == null || target.IsInstanceOfType(value))
                return value;
            Type plain = Nullable.GetUnderlyingType(target) ?? target;
            if (plain.IsEnum)
                return Enum.Parse(plain, System.Convert.ToString(value, CultureInfo.InvariantCulture), true);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(plain))
                return System.Convert.ChangeType(value, plain, CultureInfo.InvariantCulture);
            return value;
        }
    }
}
