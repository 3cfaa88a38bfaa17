/*
 * Builds reflection descriptors for a type's public instance members. GetPropertiesForClass walks
 * from the given type up through each base type, gathering properties then fields at each level,
 * and wraps each distinct name in a PropertyDescriptor; SetValue then writes through the captured
 * PropertyInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Reflection.Emit;
using TorveNor.Data.ORMapper;
using WelriFen.DataTypes;

namespace WelriFen.Parser
{
    public class PropertyDescriptor
    {
        public Type DataType { get; set; }
        public string Name { get; set; }
        public bool ReadOnly { get; set; }

        public PropertyInfo InternalMemberInfo { get; set; }

        public PropertyDescriptor() { }

        /// <summary>
        /// Only a PropertyInfo fills the descriptor; any other member, such as a field, leaves
        /// Name, DataType and InternalMemberInfo null and ReadOnly false.
        /// </summary>
        public PropertyDescriptor(MemberInfo mi)
        {
            if (mi is PropertyInfo)
            {
                InternalMemberInfo = (PropertyInfo)mi;
                Name = mi.Name;
                PropertyInfo pi = (PropertyInfo)mi;
                DataType = pi.PropertyType;
                ReadOnly = pi.GetSetMethod() == null || !pi.GetSetMethod().IsPublic;
            }
        }

        internal void SetValue(AbstractDataType abstractDataType, object valueToSet)
        {
            this.InternalMemberInfo.SetValue(abstractDataType, valueToSet);
        }
    }

    internal static class ReflectionUtility
    {
        public static PropertyDescriptor[] GetPropertiesForClass(Type classToProcess)
        {
            List<PropertyDescriptor> propertyList = new List<PropertyDescriptor>();
            BindingFlags bindingFlags = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public;
            for (Type t = classToProcess; t != null; t = t.BaseType)
            {
                List<MemberInfo> memberInfo = new List<MemberInfo>();
                memberInfo.AddRange(t.GetProperties(bindingFlags));
                memberInfo.AddRange(t.GetFields(bindingFlags));

                foreach (MemberInfo tmpMember in memberInfo)
                {
                    // Matching is by name alone, so a member on a derived type hides a same-named
                    // one found later on a base type, and within one level a property wins over a
                    // field.
                    if (propertyList.FirstOrDefault(m => m.Name == tmpMember.Name) == null)
                        propertyList.Add(new PropertyDescriptor(tmpMember));
                }
            }
            return propertyList.ToArray();
        }
    }
}
