/*
 * The question kinds; the answer list shows SingleSelection as radio buttons.
 */
namespace Zenritro.ZENLELIX.Business.Model
{
    public enum QuestionType
    {
        None,
        SingleSelection,
        MultipleSelection,
        Essay,
        Sorting,
        Number
    }
}
