/*
 * Plain holder for one form field's numbers, name, value, manager-review flag and form-field name,
 * all set after construction.
 */
namespace CreativeAttributesDiscovery
{
    public class clsField
    {
        public int FormNumber { get; set; }
        public int FieldNumber { get; set; }
        public string FieldName { get; set; }
        public string FieldValue { get; set; }
        public bool ManagerReviewNeeded { get; set; }
        public string FormFieldName { get; set; }

        public clsField()
        {

        }
    }
}
