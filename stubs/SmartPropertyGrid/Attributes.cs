// Stand-in for the attribute types of VisualHint.SmartPropertyGrid, a grid library that is not
// served here: only the constructors that Settings.Designer.cs calls. SortedCategory groups
// properties through the WinForms grid's own categories; the validator attribute is read by the
// stand-in grid in PropertyGrid.cs; the others only take their arguments.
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
        }
    }

    public class SortedCategoryAttribute : CategoryAttribute
    {
        public SortedCategoryAttribute(string category, int order)
            : base(category)
        {
        }
    }

    public class PropertyLookAttribute : Attribute
    {
        public PropertyLookAttribute(Type lookType)
        {
        }
    }

    public class PropertyFeelAttribute : Attribute
    {
        public PropertyFeelAttribute(string feel)
        {
        }
    }

    public class PropertyValueDisplayedAsAttribute : Attribute
    {
        public PropertyValueDisplayedAsAttribute(string[] displayedValues)
        {
        }
    }

    public class PropertyIdAttribute : Attribute
    {
        public PropertyIdAttribute(int id)
        {
        }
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
