namespace GardeVo.Forms.Extensions
{
    /// <summary>
    /// Item of CheckedComboBox. Name is a property because the combo boxes bind it through
    /// DisplayMember = "Name"; Value is null for the "&lt;brak&gt;" category.
    /// </summary>
    public class CCBoxItem
    {
        public string Name { get; set; }
        public int? Value { get; set; }

        public CCBoxItem(string name, int? value)
        {
            Name = name;
            Value = value;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
