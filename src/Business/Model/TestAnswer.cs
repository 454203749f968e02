namespace Zenritro.ZENLELIX.Business.Model
{
    public class TestAnswer
    {
        /// <summary>
        /// 1 for the first answer.
        /// </summary>
        public int Number { get; set; }
        public Answer Answer { get; set; }
        public bool AnsweredValue { get; set; }
    }
}
