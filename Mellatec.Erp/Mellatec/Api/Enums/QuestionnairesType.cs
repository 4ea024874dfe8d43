namespace Mellatec.Api.Enums
{
    /// <summary>
    /// How a questionnaire title is answered.
    /// </summary>
    public enum QuestionnairesType
    {
        SingleChoices = 1,
        MultipleChoice = 2,
        FillInTheBlanks = 3,
        ChoiceAndFillIn = 4,
        DropDownMenu = 5
    }
}
