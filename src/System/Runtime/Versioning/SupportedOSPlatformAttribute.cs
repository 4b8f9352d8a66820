/*
 * Internal SupportedOSPlatformAttribute. Conditional("NEVER") means its uses are dropped at
 * compile time unless NEVER is defined, and the constructor keeps nothing of platformName.
 */
namespace System.Runtime.Versioning
{
    [System.Diagnostics.Conditional("NEVER")]
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module
        | AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum
        | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property
        | AttributeTargets.Field | AttributeTargets.Event | AttributeTargets.Interface,
        AllowMultiple = true,
        Inherited = false)]
    internal sealed class SupportedOSPlatformAttribute : Attribute
    {
        public SupportedOSPlatformAttribute(string platformName) { }
    }
}
