/*
 * A test's kind and name; Type separates surveys from timed tests.
 */
namespace Zenritro.ZENLELIX.Business.Model
{
    public class TestTemplate
    {
        public TestType Type { get; set; }
        public string Name { get; set; }
        public Category Category { get; set; }
    }
}
