// Stand-in for the host's UI framework (the property grid "XGrid"): the attributes that describe a
// grid property and the LED cell interface. Constructors as used; the real grid reads them.
using System;
using System.Drawing;

namespace torneTec.Visualization
{
    public class LocalizableCategoryAttribute : Attribute
    {
        public LocalizableCategoryAttribute(string ResourceKey, string ResourcesNamespace, string ResourcesAssembly, int SortOrder)
        {
        }
    }

    public class LocalizableDisplayNameAttribute : Attribute
    {
        public LocalizableDisplayNameAttribute(string ResourceKey, string ResourcesNamespace, string ResourcesAssembly)
        {
        }
    }

    public class LocalizableDescriptionAttribute : Attribute
    {
        public LocalizableDescriptionAttribute(string ResourceKey, string ResourcesNamespace, string ResourcesAssembly)
        {
        }
    }

    public class SortOrderAttribute : Attribute
    {
        public SortOrderAttribute(int SortOrder)
        {
        }
    }

    public class HelpIDAttribute : Attribute
    {
        public HelpIDAttribute(int HelpID)
        {
        }
    }

    public class OwnerDrawCellAttribute : Attribute
    {
        public OwnerDrawCellAttribute(Type CellType)
        {
        }
    }

    public class DependencyInvokeBindingAttribute : Attribute
    {
        public DependencyInvokeBindingAttribute(string PropertyName, object Value)
        {
        }
    }
}

namespace torneTec.Visualization.PropertyGrid
{
    public enum CellAlignment
    {
        Left
    }

    public enum ImageTextRelation
    {
        ImageLeftOfText
    }

    /// <summary>
    /// A grid cell that shows coloured labels.
    /// </summary>
    public interface ILedDisplay
    {
        int Count { get; }
        CellAlignment CellAlignment { get; }
        ImageTextRelation ImageTextRelation { get; }
        Color GetColor(int index);
        string GetString(int index);
    }

    /// <summary>
    /// The grid's cell that draws an ILedDisplay.
    /// </summary>
    public class OwnerDrawLedCell
    {
    }
}
