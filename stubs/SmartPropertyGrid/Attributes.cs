// Stand-in for the attribute types of VisualHint.SmartPropertyGrid, a grid library that is not
// served here: only the constructors that Settings.Designer.cs calls. SortedCategory groups
// properties through the WinForms grid's own categories; the validator attribute is read by the
// stand-in grid in PropertyGrid.cs; the others only carry their values.
using System;
using System.ComponentModel;

namespace VisualHint.SmartPropertyGrid
{
    public class PropertyCheckboxLook
    {
    }

    public class SortedPropertyAttribute : Attribute
    {
        public SortedPropertyAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; private set; }
    }

    public class SortedCategoryAttribute : CategoryAttribute
    {
        public SortedCategoryAttribute(string category, int order)
            : base(category)
        {
            Order = order;
        }

        public int Order { get; private set; }
    }

    public class PropertyLookAttribute : Attribute
    {
        public PropertyLookAttribute(Type lookType)
        {
            LookType = lookType;
        }

        public Type LookType { get; private set; }
    }

    public class PropertyFeelAttribute : Attribute
    {
        public PropertyFeelAttribute(string feel)
        {
            Feel = feel;
        }

        public string Feel { get; private set; }
    }

    public class PropertyValueDisplayedAsAttribute : Attribute
    {
        public PropertyValueDisplayedAsAttribute(string[] displayedValues)
        {
            DisplayedValues = displayedValues;
        }

        public string[] DisplayedValues { get; private set; }
    }

    public class PropertyIdAttribute : Attribute
    {
        public PropertyIdAttribute(int id)
        {
            Id = id;
        }

        public int Id { get; private set; }
    }

    public class PropertyValidatorAttribute : Attribute
    {
        public PropertyValidatorAttribute(Type validatorType, params object[] arguments)
        {
            ValidatorType = validatorType;
            Arguments = arguments;
        }

        public Type ValidatorType { get; private set; }

        public object[] Arguments { get; private set; }
    }
}
