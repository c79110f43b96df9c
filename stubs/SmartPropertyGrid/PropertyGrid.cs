// Stand-in for the grid control and validators of VisualHint.SmartPropertyGrid, a grid library
// that is not served here: the WinForms PropertyGrid, which checks a changed value with the
// validator named by the property's PropertyValidator attribute and puts the old value back
// when it is refused. The old value is the one the row held when it was selected, since Mono's
// grid hands the new value as e.OldValue.
using System;
using System.Windows.Forms;

namespace VisualHint.SmartPropertyGrid
{
    public abstract class PropertyValidatorBase
    {
        public abstract bool Check(object value);
    }

    public class PropertyValidatorMinMax : PropertyValidatorBase
    {
        private readonly int min;
        private readonly int max;

        public PropertyValidatorMinMax(int min, int max)
        {
            this.min = min;
            this.max = max;
        }

        public override bool Check(object value)
        {
            int number = System.Convert.ToInt32(value);
            return number >= min && number <= max;
        }
    }

    public class PropertyGrid : System.Windows.Forms.PropertyGrid
    {
        private object oldValue;

        protected override void OnSelectedGridItemChanged(SelectedGridItemChangedEventArgs e)
        {
            oldValue = e.NewSelection == null ? null : e.NewSelection.Value;
            base.OnSelectedGridItemChanged(e);
        }

        protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e)
        {
            PropertyValidatorAttribute attribute = (PropertyValidatorAttribute)e.ChangedItem.PropertyDescriptor.Attributes[typeof(PropertyValidatorAttribute)];
            if (attribute != null)
            {
                PropertyValidatorBase validator = (PropertyValidatorBase)Activator.CreateInstance(attribute.ValidatorType, attribute.Arguments);
                if (!validator.Check(e.ChangedItem.Value))
                {
                    e.ChangedItem.PropertyDescriptor.SetValue(SelectedObject, oldValue);
                    Refresh();
                    return;
                }
            }
            oldValue = e.ChangedItem.Value;
            base.OnPropertyValueChanged(e);
        }
    }
}
