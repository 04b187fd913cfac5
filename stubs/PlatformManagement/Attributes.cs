// Stand-in for the property-grid attributes of ControlDesk's visualization library
// (torneTec.Visualization, torneTec.Visualization.PropertyGrid). They hold their arguments.
using System;

namespace torneTec.Visualization
{
    [AttributeUsage(AttributeTargets.All)]
    public class HelpIDAttribute : Attribute
    {
        public HelpIDAttribute(int helpId) { HelpId = helpId; }
        public int HelpId { get; }
    }
}

namespace torneTec.Visualization.PropertyGrid
{
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizableDisplayNameAttribute : Attribute
    {
        public LocalizableDisplayNameAttribute(string resourceId, string resourceType, string assembly)
        {
            ResourceId = resourceId; ResourceType = resourceType; Assembly = assembly;
        }
        public string ResourceId { get; }
        public string ResourceType { get; }
        public string Assembly { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class LocalizableDescriptionAttribute : LocalizableDisplayNameAttribute
    {
        public LocalizableDescriptionAttribute(string resourceId, string resourceType, string assembly)
            : base(resourceId, resourceType, assembly) { }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class LocalizableCategoryAttribute : LocalizableDisplayNameAttribute
    {
        public LocalizableCategoryAttribute(string resourceId, string resourceType, string assembly, int sortOrder)
            : base(resourceId, resourceType, assembly) { SortOrder = sortOrder; }
        public int SortOrder { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class SortOrderAttribute : Attribute
    {
        public SortOrderAttribute(int sortOrder) { SortOrder = sortOrder; }
        public int SortOrder { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class DependencyInvokeBindingAttribute : Attribute
    {
        public DependencyInvokeBindingAttribute(string propertyName, object value)
        {
            PropertyName = propertyName; Value = value;
        }
        public string PropertyName { get; }
        public object Value { get; }
    }
}
