// Stand-in for the platform's type TorveNor.ServiceLayer.Utilities.CheckAuthorizationSettingIsTrueAttribute.
using System;

namespace TorveNor.ServiceLayer.Utilities
{
    /// <summary>Marks a service method that the portal offers only when the named authorization setting is on.</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class, AllowMultiple = true)]
    public class CheckAuthorizationSettingIsTrueAttribute : Attribute
    {
        public CheckAuthorizationSettingIsTrueAttribute(string settingName)
        {
            SettingName = settingName;
        }

        public string SettingName { get; private set; }
    }
}
