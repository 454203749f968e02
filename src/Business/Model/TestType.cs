/*
 * Test kinds; every kind but the two surveys keeps time.
 */
namespace Zenritro.ZENLELIX.Business.Model
{
    public enum TestType
    {
        None,
        Certification,
        School,
        Home,
        Test,
        SurveyBefore,
        SurveyAfter
    }
}
