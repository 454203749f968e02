namespace Zenritro.ZENLELIX.Business.Model
{
    /// <summary>
    /// A pupil or a test administrator; the forms show it through ToString.
    /// </summary>
    public class Person
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public class School
    {
        public string Name { get; set; }
    }

    public class Class
    {
        public string Name { get; set; }
        public School School { get; set; }
    }

    public class Category
    {
        public string Name { get; set; }
    }
}
