using VisualHint.SmartPropertyGrid;

namespace FamiliesSync
{
    /// <summary>
    /// Refuses a flags value with no flag set, such as Device Types with no device ticked.
    /// </summary>
    public class PropertyValidatorNoCheckInvalid : PropertyValidatorBase
    {
        public override bool Check(object value)
        {
            return System.Convert.ToInt32(value) != 0;
        }
    }
}
